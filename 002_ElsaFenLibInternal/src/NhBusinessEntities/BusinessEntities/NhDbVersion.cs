/*
 * Holds a set of version and audit values (type, version numbers, identifiers, users, dates) and
 * moves them to and from XML. ToXml() wraps the child elements written by ToXml(XmlWriter) in a
 * root element named by XmlNameHelper. FromXml(string) advances a reader to the first element and
 * passes it to FromXml(XmlReader). That method either treats bare text content as a CurrentUuid
 * reference or reads child elements one by one into the matching properties. CopyPropertiesFrom
 * copies the same set of values from another instance.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using System;
    using System.Globalization;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

	/// <summary>
	/// Each property carries an XmlName equal to the element name that ToXml writes and FromXml
	/// matches through nameHelper.IsProperty, so adding a property means updating
	/// CopyPropertiesFrom, the FromXml branch chain and ToXml(XmlWriter) together.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhDbVersion : NhCurrentUuidEntity
    {
        #region Constructors

        public NhDbVersion()
            : base()
        { }

        #endregion

        #region Public Properties

		[XmlElement()]
		[XmlName("ChangeDate")]
        public virtual Nullable<DateTime> ChangeDate { get; set; }

		[XmlElement()]
		[XmlName("Copyright")]
        public virtual String Copyright { get; set; }

		[XmlElement()]
		[XmlName("CreateDate")]
        public virtual Nullable<DateTime> CreateDate { get; set; }

		/// <summary>
		/// Not nullable, so ToXml always writes it; on reading, `&lt;DbType&gt;&lt;/DbType&gt;`
		/// yields an empty string, Int32.Parse throws, and FromXml reports it as InvalidCast.
		/// </summary>
		[XmlElement()]
		[XmlName("DbType")]
        public virtual Int32 DbType { get; set; }

		[XmlElement()]
		[XmlName("DbTypeName")]
        public virtual String DbTypeName { get; set; }

		[XmlElement()]
		[XmlName("DbVersion")]
        public virtual Int64 DbVersion { get; set; }

		[XmlElement()]
		[XmlName("Guid")]
        public virtual Guid Guid { get; set; }

		[XmlElement()]
		[XmlName("Idx")]
        public virtual Guid Idx { get; set; }

		[XmlElement()]
		[XmlName("IdxChangeUser")]
        public virtual Nullable<Guid> IdxChangeUser { get; set; }

		[XmlElement()]
		[XmlName("IdxCreateUser")]
        public virtual Nullable<Guid> IdxCreateUser { get; set; }

		[XmlElement()]
		[XmlName("IdxTblDbVersion")]
        public virtual Nullable<Int64> IdxTblDbVersion { get; set; }

		/// <summary>
		/// Written as Boolean.ToString ("True" or "False"), which Boolean.Parse reads back; text
		/// such as "1" makes Boolean.Parse throw.
		/// </summary>
		[XmlElement()]
		[XmlName("IsProtected")]
        public virtual Nullable<Boolean> IsProtected { get; set; }

		[XmlElement()]
		[XmlName("SoftwareVersion")]
        public virtual String SoftwareVersion { get; set; }

		[XmlElement()]
		[XmlName("TimeStamp")]
        public virtual Nullable<DateTime> TimeStamp { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Copies fifteen values, including the inherited CurrentUuid, straight from
        /// objectCopyFrom; a null argument throws NullReferenceException before anything is
        /// assigned.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhDbVersion objectCopyFrom)
        {
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.Copyright = objectCopyFrom.Copyright;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.DbType = objectCopyFrom.DbType;
            this.DbTypeName = objectCopyFrom.DbTypeName;
            this.DbVersion = objectCopyFrom.DbVersion;
            this.Guid = objectCopyFrom.Guid;
            this.Idx = objectCopyFrom.Idx;
            this.IdxChangeUser = objectCopyFrom.IdxChangeUser;
            this.IdxCreateUser = objectCopyFrom.IdxCreateUser;
            this.IdxTblDbVersion = objectCopyFrom.IdxTblDbVersion;
            this.IsProtected = objectCopyFrom.IsProtected;
            this.SoftwareVersion = objectCopyFrom.SoftwareVersion;
            this.TimeStamp = objectCopyFrom.TimeStamp;
        }

        /// <summary>
        /// Null, empty or whitespace input returns at once and leaves every property as it was.
        /// </summary>
        public override void FromXml(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml))
			{
				return;
			}

			using (System.IO.StringReader sr = new System.IO.StringReader(xml))
			{
				XmlReader reader = XmlReader.Create(sr);

				// Starting from the reader's initial position, this skips processing instructions
				// such as the one ToXml writes, whitespace and any element named "xml" in any
				// letter case, and stops at the first other element or at EOF. At EOF the reader
				// is not on an element, so the overload below reads nothing.
				while ((reader.NodeType != System.Xml.XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
				{
					reader.Read();
				}
				// The reader now sits on the root element, which is the precondition of
				// FromXml(XmlReader).
				this.FromXml(reader);
			}

		}


        /// <summary>
        /// The reader must be on a start element. A non-element node or an empty element such as
        /// `&lt;NhDbVersion/&gt;` changes nothing.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhDbVersion));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string xmlTag = reader.LocalName;
                string value = String.Empty;
                // Root name kept so the loop can recognise the root's own end tag and stop there
                // rather than at a child's end tag.
                string readerName = reader.LocalName;

                string member = String.Empty;
                Type type = null;

                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // After skipping whitespace, text directly under the root means the element
                    // only references a record, as in `<NhDbVersion>` followed by a Guid and the
                    // end tag. CurrentUuid is set, MustLoadFromDatabase is set to true, and the
                    // method returns with the reader left before the end tag. Non-Guid text throws
                    // and is wrapped as InvalidCast.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return ;
                    }
                    // Each pass handles one node. Element branches use ReadElementContentAsString,
                    // which consumes the element through its end tag, so the reader already sits
                    // on the next node and no extra Read is needed there.
                    while (!reader.EOF)
                    {
						{
							// Names for which Ignore returns true fail this test and fall through
							// to the final Read branch, which steps past that node.
							if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhDbVersionNames.Ignore(reader.LocalName))
							{
								if (!reader.IsEmptyElement)
								{
									xmlTag = reader.LocalName;
									if (nameHelper.IsProperty("ChangeDate", xmlTag))
									{
										member = "ChangeDate";
										type = typeof(DateTime);
										// Throws if the element contains child elements; the
										// exception is wrapped as InvalidCast with member
										// "ChangeDate".
										value = reader.ReadElementContentAsString();
										// Blank text gives null. Otherwise the text is parsed with
										// the invariant culture. For text ending in "Z",
										// DateTime.Parse returns local time, and the block below
										// converts it back to a UTC value.
										this.ChangeDate = (String.IsNullOrWhiteSpace(value)) ? new Nullable<DateTime>() : (DateTime.Parse(value, CultureInfo.InvariantCulture));

										// Die Zeitzoneninformation wird derzeit komplett unterschlagen!
										if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
										{
											if (this.ChangeDate.HasValue)
											{
												this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
											}
										}
									}
									else if (nameHelper.IsProperty("Copyright", xmlTag))
									{
										member = "Copyright";
										type = typeof(String);
										value = reader.ReadElementContentAsString();
										this.Copyright = value;
									}
									else if (nameHelper.IsProperty("CreateDate", xmlTag))
									{
										member = "CreateDate";
										type = typeof(DateTime);
										value = reader.ReadElementContentAsString();
										this.CreateDate = (String.IsNullOrWhiteSpace(value)) ? new Nullable<DateTime>() : (DateTime.Parse(value, CultureInfo.InvariantCulture));

										// Die Zeitzoneninformation wird derzeit komplett unterschlagen!
										if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
										{
											if (this.CreateDate.HasValue)
											{
												this.CreateDate = this.CreateDate.Value.ToUniversalTime();
											}
										}
									}
									else if (nameHelper.IsProperty("CurrentUuid", xmlTag))
									{
										member = "CurrentUuid";
										type = typeof(Guid);
										value = reader.ReadElementContentAsString();
										// Unlike the nullable Guid properties, blank text is not
										// mapped to a default here, so Guid.Parse throws and the
										// error is reported as InvalidCast.
										this.CurrentUuid = Guid.Parse(value);
									}
									else if (nameHelper.IsProperty("DbType", xmlTag))
									{
										member = "DbType";
										type = typeof(Int32);
										value = reader.ReadElementContentAsString();
										// DbType and DbVersion are parsed with the current culture
										// and fail on blank text. An out-of-range number such as
										// 3000000000 for DbType raises OverflowException, also
										// reported as InvalidCast.
										this.DbType = Int32.Parse(value);
									}
									else if (nameHelper.IsProperty("DbTypeName", xmlTag))
									{
										member = "DbTypeName";
										type = typeof(String);
										value = reader.ReadElementContentAsString();
										this.DbTypeName = value;
									}
									else if (nameHelper.IsProperty("DbVersion", xmlTag))
									{
										member = "DbVersion";
										type = typeof(Int64);
										value = reader.ReadElementContentAsString();
										this.DbVersion = Int64.Parse(value);
									}
									else if (nameHelper.IsProperty("Guid", xmlTag))
									{
										member = "Guid";
										type = typeof(Guid);
										value = reader.ReadElementContentAsString();
										this.Guid = Guid.Parse(value);
									}
									else if (nameHelper.IsProperty("Idx", xmlTag))
									{
										member = "Idx";
										type = typeof(Guid);
										value = reader.ReadElementContentAsString();
										this.Idx = Guid.Parse(value);
									}
									else if (nameHelper.IsProperty("IdxChangeUser", xmlTag))
									{
										member = "IdxChangeUser";
										type = typeof(Guid);
										value = reader.ReadElementContentAsString();
										// The nullable Guid, Int64 and Boolean properties map
										// blank text to null and parse anything else, so
										// `<IdxChangeUser> </IdxChangeUser>` clears the value.
										this.IdxChangeUser = String.IsNullOrWhiteSpace(value) ? new Nullable<Guid>() : Guid.Parse(value);
									}
									else if (nameHelper.IsProperty("IdxCreateUser", xmlTag))
									{
										member = "IdxCreateUser";
										type = typeof(Guid);
										value = reader.ReadElementContentAsString();
										this.IdxCreateUser = String.IsNullOrWhiteSpace(value) ? new Nullable<Guid>() : Guid.Parse(value);
									}
									else if (nameHelper.IsProperty("IdxTblDbVersion", xmlTag))
									{
										member = "IdxTblDbVersion";
										type = typeof(Int64);
										value = reader.ReadElementContentAsString();
										this.IdxTblDbVersion = String.IsNullOrWhiteSpace(value) ? new Nullable<Int64>() : Int64.Parse(value);
									}
									else if (nameHelper.IsProperty("IsProtected", xmlTag))
									{
										member = "IsProtected";
										type = typeof(Boolean);
										value = reader.ReadElementContentAsString();
										this.IsProtected = String.IsNullOrWhiteSpace(value) ? new Nullable<Boolean>() : Boolean.Parse(value);
									}
									else if (nameHelper.IsProperty("SoftwareVersion", xmlTag))
									{
										member = "SoftwareVersion";
										type = typeof(String);
										value = reader.ReadElementContentAsString();
										this.SoftwareVersion = value;
									}
									else if (nameHelper.IsProperty("TimeStamp", xmlTag))
									{
										member = "TimeStamp";
										type = typeof(DateTime);
										value = reader.ReadElementContentAsString();
										this.TimeStamp = (String.IsNullOrWhiteSpace(value)) ? new Nullable<DateTime>() : (DateTime.Parse(value, CultureInfo.InvariantCulture));

										// Die Zeitzoneninformation wird derzeit komplett unterschlagen!
										if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
										{
											if (this.TimeStamp.HasValue)
											{
												this.TimeStamp = this.TimeStamp.Value.ToUniversalTime();
											}
										}
									}
									else
									{
										// Any child element name not matched above aborts the
										// read. The catch rethrows this exception unchanged, and
										// properties read before it keep their new values.
										throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), readerName, xmlTag, "");
									}
								}
								else
								{
									reader.Read();
								}
							}
							else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == readerName)
							{
								return ;
							}
							else if (reader.EOF)
							{
								// Reaching EOF before the root's end tag raises a plain Exception,
								// which the catch below turns into an InvalidCast
								// NhXmlReaderException.
								throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDbVersion reached.");
							}
							else
							{
								reader.Read();
							}
						}
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException passes through as is. Any other failure is wrapped with
                    // the last member, type and value assigned before it; an error before any
                    // child is read carries an empty member and a null type.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Hier wird eine spezielle Exception geworfen.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
                                                   this.GetType(),
                                                   readerName,
                                                   xmlTag,
                                                   value,
                                                   e,
                                                   member,
                                                   type);
                }
            }
        }

        /// <summary>
        /// Produces a whole document: an xml processing instruction, then a root element named by
        /// nameHelper that wraps the output of ToXml(writer).
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhDbVersion));

            string xmlClassName = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(xmlClassName))
            {
                // A blank class name would give no valid root tag, so the method throws before
                // writing anything.
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Da sich WriteStartDocument / WriteEndDocument nicht mit SQL-Server verträgt!
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // Schreiben des Klassennamens als Start- und End-Tags.
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Writes only the child elements; the root start and end tags are written around
                // this call.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The StringBuilder holds the text only after the using block has disposed, and so
            // flushed, the writer.
            string retVal = sb.ToString();
            if (String.IsNullOrWhiteSpace(retVal))
            {
                return null;
            }
            return retVal;
        }


        /// <summary>
        /// Writes one element per value in a fixed order. Nullable values without a value are left
        /// out entirely, so FromXml leaves those properties untouched rather than setting them to
        /// null. String values get an element even when empty. Element names are written as
        /// literals, not taken from nameHelper.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper=null)
        {
            if (nameHelper == null)
            {
                // Es wird kein XML-Helper vor Realisierung des Konzeptes übergeben - der eigene NameHelper wird 
                // dann benutzt.
                nameHelper = new XmlNameHelper(typeof(NhDbVersion));
            }

            if (this.ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The "O" round-trip format keeps DateTimeKind: UTC values end in "Z", which
                // FromXml checks for, and local values carry an offset.
                writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture)); 
                writer.WriteEndElement();
            }
            writer.WriteStartElement("Copyright");
            writer.WriteValue(this.Copyright);
            writer.WriteEndElement();
            if (this.CreateDate.HasValue)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture)); 
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            // CurrentUuid is always written as a child element, so reading this output back takes
            // FromXml's element path rather than the bare-text reference path.
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("DbType");
            // Numbers are written with ToString in the current culture and read back with Parse,
            // which also uses the current culture.
            writer.WriteValue(this.DbType.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("DbTypeName");
            writer.WriteValue(this.DbTypeName);
            writer.WriteEndElement();
            writer.WriteStartElement("DbVersion");
            writer.WriteValue(this.DbVersion.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Guid");
            // Guid and Idx are not nullable and are always written; FromXml's Guid.Parse reads
            // back the default "D" format produced here.
            writer.WriteValue(this.Guid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Idx");
            writer.WriteValue(this.Idx.ToString());
            writer.WriteEndElement();
            if (this.IdxChangeUser.HasValue)
            {
                writer.WriteStartElement("IdxChangeUser");
                writer.WriteValue(this.IdxChangeUser.Value.ToString()); 
                writer.WriteEndElement();
            }
            if (this.IdxCreateUser.HasValue)
            {
                writer.WriteStartElement("IdxCreateUser");
                writer.WriteValue(this.IdxCreateUser.Value.ToString()); 
                writer.WriteEndElement();
            }
            if (this.IdxTblDbVersion.HasValue)
            {
                writer.WriteStartElement("IdxTblDbVersion");
                // For example, IdxTblDbVersion 42 is written as
                // `<IdxTblDbVersion>42</IdxTblDbVersion>`, and Int64.Parse restores 42.
                writer.WriteValue(this.IdxTblDbVersion.Value.ToString()); 
                writer.WriteEndElement();
            }
            if (this.IsProtected.HasValue)
            {
                writer.WriteStartElement("IsProtected");
                // Boolean.ToString gives "True" or "False", the forms Boolean.Parse accepts on
                // reading.
                writer.WriteValue(this.IsProtected.Value.ToString()); 
                writer.WriteEndElement();
            }
            writer.WriteStartElement("SoftwareVersion");
            writer.WriteValue(this.SoftwareVersion);
            writer.WriteEndElement();
            if (this.TimeStamp.HasValue)
            {
                writer.WriteStartElement("TimeStamp");
                // Written last; the element order has no effect on FromXml, which matches each
                // child by name.
                writer.WriteValue(this.TimeStamp.Value.ToString("O", CultureInfo.InvariantCulture)); 
                writer.WriteEndElement();
            }
         }
        #endregion
    }
}
