/*
 * Holds a remote setting entity (create/change audit data plus a nested NhRemoteServiceDetails
 * object) and converts it to and from a hand-written XML form. ToXml() opens a root element named
 * by XmlNameHelper and calls ToXml(XmlWriter) for the children, which hands the nested details to
 * their own ToXml. FromXml(string) positions a reader on the root, and FromXml(XmlReader) walks
 * the children, passing the RemoteServiceDetails element to the nested object's FromXml. The same
 * details are also reachable as an XML string through RemoteServiceDetails, whose getter and
 * setter serialize and parse on every call.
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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.RemoteSettings;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Remote setting entity identified by CurrentUuid from NhCurrentUuidEntity; its audit user ids
    /// are plain Guids rather than nullable ones.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhRemoteSetting : NhCurrentUuidEntity
    {
        #region Constructor / Destructor

        public NhRemoteSetting()
        {
            // Devices starts empty and is XmlIgnore'd; no method in this class reads, writes or
            // copies it.
            Devices = new List<NhDevice>();
        }

        #endregion
        #region Properties / Indexer

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        [XmlIgnore]
        public virtual string ChangeUserString
        {
            // Returns null when ChangeUser equals Guid.Empty, and lower-case Guid text otherwise.
            get { return ChangeUser == Guid.Empty ? null : ChangeUser.ToString().ToLower(); }
            set
            {
                Guid tempGuid;
                // Blank or unparseable text leaves ChangeUser unchanged.
                if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempGuid)) ChangeUser = tempGuid;
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        [XmlIgnore]
        public virtual string CreateUserString
        {
            get { return CreateUser == Guid.Empty ? null : CreateUser.ToString().ToLower(); }
            set
            {
                Guid tempGuid;
                // As with ChangeUserString, invalid or blank text leaves CreateUser as it was.
                if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempGuid)) CreateUser = tempGuid;
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid CreateUser { get; set; }

        [XmlIgnore]
        public virtual string RemoteServiceDetails
        {
            // Each get serializes the nested object to a new XML string, so edits to the returned
            // string do not reach the object.
            get { return RemoteServiceDetailsObject == null ? null : RemoteServiceDetailsObject.ToXml(); }
            set
            {
                // Non-blank text replaces the nested object with a new one parsed from the string;
                // null or blank text clears it.
                if (!String.IsNullOrWhiteSpace(value))
                {
                    RemoteServiceDetailsObject = new NhRemoteServiceDetails();
                    RemoteServiceDetailsObject.FromXml(value);
                }
                else RemoteServiceDetailsObject = null;
            }
        }

        /// <summary>
        /// Serialized under the element name RemoteServiceDetails, which is also the name ToXml
        /// writes.
        /// </summary>
        [XmlElement("RemoteServiceDetails")]
        [XmlName("RemoteServiceDetails")]
        public virtual NhRemoteServiceDetails RemoteServiceDetailsObject { get; set; }

        [XmlIgnore]
        public virtual IList<NhDevice> Devices { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Details are copied through the RemoteServiceDetails string, so the target gets its own
        /// parsed object instead of sharing the source's, and a null source clears it; Devices is
        /// not copied. A null argument throws NullReferenceException.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhRemoteSetting objectCopyFrom)
        {
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            RemoteServiceDetails = objectCopyFrom.RemoteServiceDetails;
        }

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the object unchanged.
            if (String.IsNullOrWhiteSpace(xml)) return;

            using (StringReader stringReader = new StringReader(xml))
            {
                // The loop skips the declaration and whitespace until the first element not named
                // "xml" in any casing, leaving the reader on the root start tag.
                var reader = XmlReader.Create(stringReader);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhRemoteSetting));

            // An empty root element, or a reader not on an element, leaves the object as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var content = string.Empty;

                // The root name marks the end tag that stops parsing and names the parent in
                // exceptions.
                var callerLocalName = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;

                try
                {
                    // Steps past the root start tag and whitespace to decide between the reference
                    // form and the full form.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    // Text directly under the root is a bare identifier: only CurrentUuid is set
                    // and the rest keep their values.
                    if (reader.HasValue) // No element but element value
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Start tags of ignored names fall to the else branch and are stepped over
                        // by a single Read.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhRemoteSettingNames.Ignore(reader.LocalName))
                        {
                            // Empty children are stepped over and leave their property unchanged.
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;

                                // Each branch sets propertyName and propertyType first so a
                                // failure can report them; ReadElementContentAsString leaves the
                                // reader after the end tag.
                                if (helper.IsProperty("ChangeDate", localName))
                                {
                                    propertyName = "ChangeDate";
                                    propertyType = typeof(DateTime);
                                    content = reader.ReadElementContentAsString();
                                    ChangeDate = !String.IsNullOrWhiteSpace(content) ? DateTime.Parse(content, CultureInfo.InvariantCulture) : (DateTime?)null;
                                    // A value ending in Z parses into local time; ToUniversalTime
                                    // turns it back, so 10:00:00Z ends up as 10:00 with UTC kind.
                                    if (content.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) if (ChangeDate != null) ChangeDate = ChangeDate.Value.ToUniversalTime();
                                }
                                else if (helper.IsProperty("ChangeUser", localName))
                                {
                                    propertyName = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    // ChangeUser is not nullable, so there is no blank check:
                                    // whitespace-only content throws FormatException, reported by
                                    // the catch as InvalidCast for ChangeUser.
                                    ChangeUser = Guid.Parse(content);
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
                                    // Same rule as ChangeUser: non-blank text is required.
                                    CreateUser = Guid.Parse(content);
                                }
                                else if (helper.IsProperty("CurrentUuid", localName))
                                {
                                    propertyName = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    // Whitespace-only content throws here as well.
                                    CurrentUuid = Guid.Parse(content);
                                }
                                else if (helper.IsProperty("RemoteServiceDetailsObject", localName))
                                {
                                    // A new details object replaces any earlier one and reads from
                                    // the reader while it is positioned on this element.
                                    RemoteServiceDetailsObject = new NhRemoteServiceDetails();
                                    RemoteServiceDetailsObject.FromXml(reader);
                                }
                                else
                                {
                                    // Any other non-ignored child is rejected as TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), callerLocalName, localName);
                                }
                            }
                            else reader.Read();
                        }
                        else
                        {
                            // Only the root's own end tag ends parsing; other end tags are read
                            // past.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == callerLocalName) return;
                            // Raised when input ends before the root closes; the catch wraps it as
                            // InvalidCast.
                            if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhRemoteSetting reached."); 
                            reader.Read();
                        }
                    }
                }

                catch (Exception ex)
                {
                    // Exceptions already of this type, including ones from the nested details,
                    // pass through unchanged.
                    if (ex is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), callerLocalName, localName, content, ex, propertyName, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhRemoteSetting));
            var xmlClassName = helper.GetXmlClassname();
            // The type must declare an XML class name; without one this throws before writing.
            if (String.IsNullOrWhiteSpace(xmlClassName)) throw new NhXmlReaderException(GetType(), xmlClassName);

            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder))
            {
                // The declaration is written as a processing instruction named "xml", which
                // FromXml(string) skips by that name.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(helper.GetXmlClassname());

                ToXml(xmlWriter); // ClassName has been written already

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string xml = stringBuilder.ToString();
            // Returns null rather than an empty or whitespace string.
            if (String.IsNullOrWhiteSpace(xml)) return null;

            return xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhRemoteSetting));

            // Null dates are omitted; set dates use the round-trip "O" format that FromXml parses
            // with invariant culture.
            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                writer.WriteValue(ChangeDate?.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            // Always written, even for an unset user, because the property is not nullable;
            // FromXml reads it back with Guid.Parse.
            writer.WriteStartElement("ChangeUser");
            writer.WriteValue(ChangeUser.ToString());
            writer.WriteEndElement();

            if (CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate?.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CreateUser");
            writer.WriteValue(CreateUser.ToString());
            writer.WriteEndElement();

            // CurrentUuid is always written.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            // The nested object writes its children inside the element opened here; when it is
            // null the element is omitted, and on reading the details then keep their prior value.
            if (RemoteServiceDetailsObject != null)
            {
                writer.WriteStartElement("RemoteServiceDetails");
                RemoteServiceDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
