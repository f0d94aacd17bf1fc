/*
 * Holds a server record (audit stamps, display name, SMTP flag, details text and a list of
 * accounts) and converts it to and from a hand-built XML form. ToXml() opens a document and a root
 * element named by XmlNameHelper, then hands the writer to ToXml(XmlWriter, ...), which writes the
 * child elements in a fixed order and leaves out unset nullable values. FromXml(string) moves a
 * reader to the first element not named "xml" and passes it to FromXml(XmlReader). That overload
 * either reads bare text content as a Guid to be loaded later, or walks the child elements and
 * matches each one to a property. Accounts takes no part in XML conversion or copying, and reading
 * errors surface as NhXmlReaderException.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using global::ElsaFen.LibInternal.Basics.Enumerations;
    using global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using global::ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using global::ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Globalization;
    using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Attributes;
using static ElsaFen.LibInternal.Basics.Attributes.NhBusinessEntitiesXmlNames;

[Serializable]
[XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhServer : NhCurrentUuidEntity, ICreateData, IChangeData
    {
        public NhServer() : base()
        {
            // Starts with an empty list so callers can add accounts without a null check.
            this.Accounts = new List<NhAccount>();
        }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual Nullable<DateTime> ChangeDate { get; set; }
        /// <summary>
        /// Text view of ChangeUser: null when unset, otherwise the Guid's default hyphenated format
        /// in lower case.
        /// </summary>
        [XmlIgnore]
        public virtual String ChangeUserString
        { 
            get
            {
                if(!this.ChangeUser.HasValue)
                    return null;
                else
                    return this.ChangeUser.Value.ToString().ToLower(); 
            } 
            set
            {
                // A null, blank or unparsable string leaves ChangeUser unchanged, so assigning
                // null here does not clear it.
                Guid guid;
                if(!String.IsNullOrWhiteSpace(value) && Guid.TryParse( value, out guid))
                    this.ChangeUser = guid;
            } 
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Nullable<Guid> ChangeUser { get; set; }
        [XmlElement]
        [XmlName("CreateDate")]
        public virtual Nullable<DateTime> CreateDate { get; set; }
        /// <summary>
        /// Text view of CreateUser, with the same rules as ChangeUserString: null when unset,
        /// lower-case Guid text otherwise.
        /// </summary>
        [XmlIgnore]
        public virtual String CreateUserString
        { 
            get
            {
                if(!this.CreateUser.HasValue)
                    return null;
                else
                    return this.CreateUser.Value.ToString().ToLower(); 
            } 
            set
            {
                Guid guid;
                // As with ChangeUserString, bad or blank input keeps the previous CreateUser
                // value.
                if(!String.IsNullOrWhiteSpace(value) && Guid.TryParse( value, out guid))
                    this.CreateUser = guid;
            } 
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Nullable<Guid> CreateUser { get; set; }
        [XmlElement]
        [XmlName("Displayname")]
        public virtual string Displayname { get; set; }
        [XmlElement]
        [XmlName("IsSmtp")]
        public virtual Nullable<Boolean> IsSmtp { get; set; }

        [XmlElement]
        [XmlName("ServerDetails")]
        public virtual string ServerDetails { get; set; }

        /// <summary>
        /// Marked XmlIgnore and not handled by ToXml or FromXml either, so accounts never travel in
        /// this XML form.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhAccount> Accounts { get; set; }

        /// <summary>
        /// Die Properties nach folgendem Muster sortiert:
        /// - base Klasse 
        /// - interfaces (immer zuerst CreateData, ChangeData)
        /// - Alphabetisch
        /// Klassen, die eine von einer anderen Klasse ableitende Klasse sind, also von einer bestimmten
        /// Klasse eine Collection halten, haben diese immer am Ende.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhServer objectCopyFrom)
        {
            // Properties
            ChangeDate = objectCopyFrom.ChangeDate;
            // Values are assigned one by one from the source, so a null source throws
            // NullReferenceException. Accounts on this instance is left as it was.
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            // Copying CurrentUuid gives this instance the source's identity as well as its data.
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Displayname = objectCopyFrom.Displayname;
            IsSmtp = objectCopyFrom.IsSmtp;
            ServerDetails = objectCopyFrom.ServerDetails;
        }
 
        public override void FromXml(String xml)
        {
            // Null or blank input returns at once and leaves every property as it was.
            if(String.IsNullOrWhiteSpace(xml))
                return;
            using(StringReader sr = new StringReader(xml))
            {
                XmlReader xmlreader = XmlReader.Create(sr);
                // Steps past the declaration, whitespace, comments and any node named "xml" until
                // the reader stands on a real start element. If EOF comes first, the other
                // overload receives a non-element and does nothing.
                while( (xmlreader.NodeType != XmlNodeType.Element || xmlreader.LocalName.ToLower() == "xml") && !xmlreader.EOF)
                {
                    xmlreader.Read();
                }
                this.FromXml(xmlreader);
            }
  
        }
  
        public override void FromXml(XmlReader reader)
        {
            // The helper decides whether an element's local name stands for a given property; each
            // branch below asks it by property name.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhServer));
            // Only a non-empty start element is read. A self-closing root or a reader on any other
            // node leaves the object unchanged.
            if((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
            {
                // These locals live outside the try block so the catch can report which element,
                // raw text, property and target type were involved when reading failed.
                String localName = reader.LocalName;
                String value = String.Empty;
                String elementName = reader.LocalName;
                String propertyName = String.Empty;
                Type propertyType = null;
                try
                {
                    // Element wurde gefunden
                    reader.Read();
                    // gibt es einen Value -> es gibt keine Untereintraege (z.B. Fields der
                    // abgeleiteten Klasse)
                    while(reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text directly inside the root means only an identifier was sent, e.g. a root
                    // element whose content is a single Guid. Only CurrentUuid is set and the
                    // entity is flagged to be loaded from the database; text that is not a Guid
                    // throws FormatException, which is wrapped below.
                    if(reader.HasValue)
                    {
                        // es wurde nur eine Guid uebermittelt.
                        // Aufruf via Service!
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        while(!reader.EOF)
                        {
                            // Elements whose names NhServerNames.Ignore accepts fall through to
                            // the else branch, which steps over them one node at a time.
                            if((reader.NodeType == XmlNodeType.Element) && !NhServerNames.Ignore(reader.LocalName))
                            {
                                // Self-closing child elements are passed over, so their properties
                                // keep their current values.
                                if(!reader.IsEmptyElement)
                                {
                                    localName = reader.LocalName;
                                    #region ChangeDate
                                    if (nameHelper.IsProperty("ChangeDate", localName))
                                    {
                                        propertyName = "ChangeDate";
                                        propertyType = typeof(DateTime);
                                        // ReadElementContentAsString leaves the reader after the
                                        // end tag, so this branch needs no extra Read.
                                        value = reader.ReadElementContentAsString();
                                        this.ChangeDate = !String.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : (Nullable<DateTime>)null;
                                        // With default styles, Parse turns a string ending in Z
                                        // into local time. For example, 10:00:00Z on a UTC+2
                                        // machine becomes 12:00 Local, and ToUniversalTime turns
                                        // it back into 10:00 with Kind Utc.
                                        if (value.EndsWith("Z", System.StringComparison.OrdinalIgnoreCase) && this.ChangeDate != null)
                                        {
                                            this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                        }
                                    }
                                    #endregion
                                    #region ChangeUser
                                    else if (nameHelper.IsProperty("ChangeUser", localName))
                                    {
                                        propertyName = "ChangeUser";
                                        propertyType = typeof(Guid);
                                        value = reader.ReadElementContentAsString();
                                        // Blank text clears ChangeUser, while malformed text
                                        // throws FormatException, which is reported as
                                        // InvalidCast.
                                        this.ChangeUser = !String.IsNullOrWhiteSpace(value) ? Guid.Parse(value) : (Nullable<Guid>)null;
                                    }
                                    #endregion
                                    #region CreateDate
                                    else if (nameHelper.IsProperty("CreateDate", localName))
                                    {
                                        propertyName = "CreateDate";
                                        propertyType = typeof(DateTime);
                                        value = reader.ReadElementContentAsString();
                                        this.CreateDate = !String.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : (Nullable<DateTime>)null;
                                        if (value.EndsWith("Z", System.StringComparison.OrdinalIgnoreCase) && this.CreateDate != null)
                                        {
                                            // Same Z handling as for ChangeDate, so a UTC stamp
                                            // read back keeps Kind Utc.
                                            this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                        }
                                    }
                                    #endregion
                                    #region CreateUser
                                    else if (nameHelper.IsProperty("CreateUser", localName))
                                    {
                                        propertyName = "CreateUser";
                                        propertyType = typeof(Guid);
                                        value = reader.ReadElementContentAsString();
                                        this.CreateUser = !String.IsNullOrWhiteSpace(value) ? Guid.Parse(value) : (Nullable<Guid>)null;
                                    }
                                    #endregion
                                    #region CurrentUuid
                                    else if (nameHelper.IsProperty("CurrentUuid", localName))
                                    {
                                        propertyName = "CurrentUuid";
                                        propertyType = typeof(Guid);
                                        value = reader.ReadElementContentAsString();
                                        // Unlike the nullable fields, there is no blank fallback
                                        // here: empty text fails Guid.Parse and ends up as
                                        // InvalidCast.
                                        this.CurrentUuid = Guid.Parse(value);
                                    }
                                    #endregion
                                    #region Displayname
                                    else if (nameHelper.IsProperty("Displayname", localName))
                                    {
                                        propertyName = "Displayname";
                                        propertyType = typeof(String);
                                        value = reader.ReadElementContentAsString();
                                        // The raw element text is stored as is, without trimming.
                                        this.Displayname = value;
                                    }
                                    #endregion
                                    #region IsSmtp
                                    else if (nameHelper.IsProperty("IsSmtp", localName))
                                    {
                                        propertyName = "IsSmtp";
                                        propertyType = typeof(Boolean);
                                        value = reader.ReadElementContentAsString();
                                        // Boolean.Parse ignores case and surrounding whitespace,
                                        // so "True" from ToXml and "true" both work, but "1" or
                                        // "0" throws and is wrapped.
                                        this.IsSmtp = !String.IsNullOrWhiteSpace(value) ? Boolean.Parse(value) : (Nullable<Boolean>)null;
                                    }
                                    #endregion
                                    #region ServerDetails
                                    else if (nameHelper.IsProperty("ServerDetails", localName))
                                    {
                                        propertyName = "ServerDetails";
                                        propertyType = typeof(String);
                                        value = reader.ReadElementContentAsString();
                                        this.ServerDetails = value;
                                    }
                                    #endregion
                                    else
                                    {
                                        // Any other child element that is not ignored stops
                                        // reading with TagNotFound, so unknown tags are rejected
                                        // rather than skipped.
                                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), elementName, localName, "", null, "", null);
                                    }
                                }
                                else
                                    reader.Read();
                            }
                            else
                            {
                                // The loop ends at the end tag whose name matches the root element
                                // read on entry.
                                if(reader.NodeType == XmlNodeType.EndElement
                                    && reader.LocalName == elementName)
                                    break;
                                if (reader.EOF)
                                {
                                    // End Of File and no End Element found
                                    throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhServer reached.");
                                }
                                reader.Read();
                            }
                        }
                    }
                }
                catch(NhXmlReaderException)
                {
                    // Reader exceptions, such as TagNotFound above, are rethrown unchanged so the
                    // catch below does not turn them into InvalidCast.
                    throw;
                }
                catch(Exception ex)
                {
                    // Every other failure (parse errors, bad Guids, reader errors) is wrapped with
                    // the element name, raw value, property name and target type collected above.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), elementName, localName, value, ex, propertyName, propertyType);
                }
            }
        }

        public override String ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhServer));
            string name = nameHelper.GetXmlClassname();
            // Without a class name from the helper there is no root element to write, so
            // serialization stops with an exception.
            if(String.IsNullOrWhiteSpace(name))
            {
                throw new NhXmlReaderException(this.GetType(), name);
            }
            StringBuilder sb = new StringBuilder();
            using(XmlWriter xw = XmlWriter.Create(sb))
            {
                xw.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xw.WriteStartElement(nameHelper.GetXmlClassname());
                // Passing null lets the overload build its own helper for this type.
                this.ToXml(xw, null);
                xw.WriteEndElement();
                xw.WriteEndDocument();
            }
            String result = sb.ToString();
            // An empty or blank result is returned as null instead of an empty string.
            if(String.IsNullOrWhiteSpace(result))
                return null;
            return result;
        }
        /// <summary>
        /// Writes only the child elements; the caller must already have opened the enclosing
        /// element and closes it afterwards.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if(nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhServer));
  
            // Nullable values are written only when set. A missing element leaves the property
            // untouched on a later FromXml rather than clearing it.
            if(ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip "O" format keeps the DateTime kind: UTC values end in Z, which
                // FromXml turns back into UTC.
                writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
  
            if(ChangeUser.HasValue)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }
  
            if(CreateDate.HasValue)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
  
            if(CreateUser.HasValue)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.Value.ToString());
                writer.WriteEndElement();
            }
  
            // CurrentUuid, Displayname and ServerDetails are always written, even when the strings
            // are null, unlike the optional nullable fields.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
  
            writer.WriteStartElement("Displayname");
            writer.WriteValue(Displayname);
            writer.WriteEndElement();

            if(IsSmtp.HasValue)
            {
                writer.WriteStartElement("IsSmtp");
                // Boolean.ToString gives "True" or "False", which Boolean.Parse in FromXml
                // accepts.
                writer.WriteValue(IsSmtp.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("ServerDetails");
            writer.WriteValue(ServerDetails);
            writer.WriteEndElement();
        }
    }
}
