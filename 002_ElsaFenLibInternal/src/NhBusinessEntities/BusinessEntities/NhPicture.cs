/*
 * Holds a picture entity (raw bytes, a type string, a compression flag and create/change audit
 * data) and converts it to and from a hand-written XML form. ToXml() writes a declaration and a
 * root element named by XmlNameHelper, then calls ToXml(XmlWriter) for the child elements.
 * FromXml(string) moves a reader onto the first real element and hands it to FromXml(XmlReader),
 * which fills properties child by child. A root holding only text instead of children is read as a
 * reference: only CurrentUuid is set and MustLoadFromDatabase is raised. Parse failures that are
 * not already NhXmlReaderException are wrapped with the element, content and property being read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Picture entity identified by CurrentUuid from NhCurrentUuidEntity; it implements ICreateData
    /// and IChangeData alongside the audit properties below.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhPicture : NhCurrentUuidEntity, ICreateData, IChangeData
    {
        #region Constructor / Destructor

        public NhPicture()
        {
            // Starts as an empty list so callers can add infos without a null check; the list is
            // XmlIgnore'd and is never read, written or copied by the methods in this class.
            AdditionalInfos = new List<NhAdditionalInfo>();
        }

        #endregion

        #region Properties / Indexer

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        [XmlIgnore]
        public virtual string ChangeUserString
        {
            // Lower-cases the Guid text; returns null when ChangeUser has no value.
            get { return ChangeUser?.ToString().ToLower(); }
            set
            {
                // Blank or unparseable text is ignored and leaves ChangeUser unchanged, so this
                // setter can never clear the value back to null.
                Guid tempGuid;
                if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempGuid)) ChangeUser = tempGuid;
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        [XmlIgnore]
        public virtual string CreateUserString
        {
            get { return CreateUser?.ToString().ToLower(); }
            set
            {
                // As with ChangeUserString, invalid or blank text leaves CreateUser as it was.
                Guid tempGuid;
                if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempGuid)) CreateUser = tempGuid;
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("IsCompressed")]
        public virtual bool? IsCompressed { get; set; }

        /// <summary>
        /// In XML this is Base64 text; FromXml joins the decoded bytes of every Picture child, in
        /// document order, into one array.
        /// </summary>
        [XmlElement]
        [XmlName("Picture")]
        public virtual byte[] Picture { get; set; }

        [XmlElement]
        [XmlName("PictureType")]
        public virtual string PictureType { get; set; }

        [XmlIgnore]
        public virtual IList<NhAdditionalInfo> AdditionalInfos { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the fields one by one; Picture is an array, so both objects share the same byte
        /// buffer afterwards, and AdditionalInfos is left untouched. A null argument throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhPicture objectCopyFrom)
        {
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            IsCompressed = objectCopyFrom.IsCompressed;
            Picture = objectCopyFrom.Picture;
            PictureType = objectCopyFrom.PictureType;
        }

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the object unchanged.
            if (String.IsNullOrWhiteSpace(xml)) return;

            using (StringReader stringReader = new StringReader(xml))
            {
                // The loop skips the declaration, comments and whitespace until the first element
                // whose name is not "xml" in any casing, leaving the reader on the root start tag.
                var reader = XmlReader.Create(stringReader);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();
                // If the loop hit EOF without finding an element, the overload sees a non-element
                // and does nothing.
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhPicture));

            // An empty root element, or a reader not on an element, leaves the object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var content = String.Empty;

                // The root name is kept to recognise its matching end tag and to name the parent
                // in exceptions, while localName moves on to each child.
                var callerLocalName = reader.LocalName;
                var propertyName = String.Empty;
                Type propertyType = null;

                try
                {
                    // Steps past the root start tag and any whitespace to decide between the
                    // reference form and the full form.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    // Text directly under the root is taken as a bare identifier: only CurrentUuid
                    // is set, the other properties keep their values, and a Guid.Parse failure is
                    // wrapped by the catch below.
                    if (reader.HasValue) // No element but element value
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    // Bytes collect here and are assigned to Picture only at the closing root tag,
                    // so a read that fails midway leaves Picture unchanged.
                    List<byte> pictureByteList = new List<byte>();

                    while (!reader.EOF)
                    {
                        // Start tags of ignored names fall to the else branch and are stepped over
                        // by a single Read.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhPictureNames.Ignore(reader.LocalName))
                        {
                            // Empty children such as a self-closed PictureType are stepped over
                            // and leave their property unchanged.
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;

                                // Each branch records propertyName and propertyType before reading
                                // so an exception can report them; ReadElementContentAsString
                                // leaves the reader after the end tag, so no extra Read is needed.
                                if (helper.IsProperty("ChangeDate", localName))
                                {
                                    propertyName = "ChangeDate";
                                    propertyType = typeof(DateTime);
                                    content = reader.ReadElementContentAsString();
                                    // Invariant culture matches the round-trip "O" format that
                                    // ToXml writes; blank text sets null.
                                    ChangeDate = !String.IsNullOrWhiteSpace(content) ? DateTime.Parse(content, CultureInfo.InvariantCulture) : (DateTime?)null;
                                    // A value ending in Z is parsed into local time;
                                    // ToUniversalTime converts it back, so 10:00:00Z ends up as
                                    // 10:00 with UTC kind.
                                    if (content.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) if (ChangeDate != null) ChangeDate = ChangeDate.Value.ToUniversalTime();
                                }
                                else if (helper.IsProperty("ChangeUser", localName))
                                {
                                    propertyName = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    // Blank text clears ChangeUser; malformed text throws
                                    // FormatException, which the catch reports as InvalidCast.
                                    ChangeUser = !String.IsNullOrWhiteSpace(content) ? Guid.Parse(content) : (Guid?)null;
                                }
                                else if (helper.IsProperty("CreateDate", localName))
                                {
                                    propertyName = "CreateDate";
                                    propertyType = typeof(DateTime);
                                    content = reader.ReadElementContentAsString();
                                    CreateDate = !String.IsNullOrWhiteSpace(content) ? DateTime.Parse(content, CultureInfo.InvariantCulture) : (DateTime?)null;
                                    if (content.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) if (CreateDate != null) CreateDate = CreateDate.Value.ToUniversalTime();
                                }
                                else if (helper.IsProperty("CreateUser", localName))
                                {
                                    propertyName = "CreateUser";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    CreateUser = !String.IsNullOrWhiteSpace(content) ? Guid.Parse(content) : (Guid?)null;
                                }
                                else if (helper.IsProperty("CurrentUuid", localName))
                                {
                                    propertyName = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    // CurrentUuid has no blank check, so whitespace-only content
                                    // throws here.
                                    CurrentUuid = Guid.Parse(content);
                                }
                                else if (helper.IsProperty("IsCompressed", localName))
                                {
                                    propertyName = "IsCompressed";
                                    propertyType = typeof(bool);
                                    content = reader.ReadElementContentAsString();
                                    // bool.Parse ignores case, so the "True"/"False" written by
                                    // ToXml reads back.
                                    IsCompressed = !String.IsNullOrWhiteSpace(content) ? bool.Parse(content) : (bool?)null;
                                }
                                else if (helper.IsProperty("Picture", localName))
                                {
                                    propertyName = "Picture";
                                    propertyType = typeof(byte);
                                    content = reader.ReadElementContentAsString();
                                    // Invalid Base64 throws FormatException and is wrapped; two
                                    // Picture elements of 3 and 2 bytes give one 5-byte array.
                                    var pb = System.Convert.FromBase64String(content);
                                    pictureByteList.AddRange(pb);
                                }
                                else if (helper.IsProperty("PictureType", localName))
                                {
                                    propertyName = "PictureType";
                                    propertyType = typeof(string);
                                    content = reader.ReadElementContentAsString();
                                    PictureType = content;
                                }
                                else
                                {
                                    // Any other non-ignored child is rejected as TagNotFound,
                                    // naming the root and the unexpected tag.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), callerLocalName, localName);
                                }
                            }
                            else reader.Read();
                        }
                        else
                        {
                            // Only the root's own end tag finishes parsing; other end tags are
                            // read past.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == callerLocalName)
                            {
                                // With no Picture child, Picture becomes null even if it held
                                // bytes before.
                                Picture = pictureByteList.Count > 0 ? pictureByteList.ToArray() : null;
                                return;
                            }
                            // Raised when input ends before the root closes; the catch wraps it as
                            // InvalidCast carrying whatever property was read last.
                            if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhPicture reached."); 
                            reader.Read();
                        }
                    }
                }

                catch (Exception ex)
                {
                    // Exceptions already of this type pass through unchanged, so TagNotFound is
                    // not rewrapped.
                    if (ex is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), callerLocalName, localName, content, ex, propertyName, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhPicture));
            // The type must declare an XML class name; without one this throws before anything is
            // written.
            var xmlClassName = helper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(xmlClassName)) throw new NhXmlReaderException(GetType(), xmlClassName);

            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder))
            {
                // Writes the declaration as a processing instruction named "xml", which
                // FromXml(string) skips by that name.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(helper.GetXmlClassname());

                ToXml(xmlWriter); // ClassName has been written already

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            // Returns null rather than an empty or whitespace string.
            string xml = stringBuilder.ToString();
            if (String.IsNullOrWhiteSpace(xml)) return null;
            return xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhPicture));

            // Null audit values are omitted; on reading, a missing element leaves the property
            // unchanged.
            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // "O" gives the round-trip format, ending in Z for UTC values, that FromXml parses
                // back.
                writer.WriteValue(ChangeDate?.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.ToString());
                writer.WriteEndElement();
            }

            if (CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate?.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.ToString());
                writer.WriteEndElement();
            }

            // CurrentUuid is not nullable and is always written.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            if (IsCompressed != null)
            {
                writer.WriteStartElement("IsCompressed");
                // Nullable bool ToString yields "True" or "False".
                writer.WriteValue(IsCompressed.ToString());
                writer.WriteEndElement();
            }

            // PictureType is written without a null check, unlike the nullable fields above.
            writer.WriteStartElement("PictureType");
            writer.WriteValue(PictureType);
            writer.WriteEndElement();
        }

        #endregion
    }
}
