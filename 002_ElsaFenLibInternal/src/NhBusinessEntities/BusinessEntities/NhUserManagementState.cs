/*
 * Holds a state record (a numeric code, a name and details) with create and change audit fields,
 * and converts it to and from XML by hand. ToXml() wraps ToXml(writer) in a root element named by
 * XmlNameHelper. FromXml(string) moves a reader onto the first element and then hands it to
 * FromXml(reader), so both string forms go through the same writer and reader pair. The two must
 * agree on element names, because FromXml maps each child tag back to a property through
 * XmlNameHelper.IsProperty. A root element that holds bare text instead of child elements is read
 * as a reference by identifier only, and the object is flagged for loading from the database.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

// ReSharper disable RedundantNameQualifier
// ReSharper disable ReplaceSubstringWithRangeIndexer
// ReSharper restore CheckNamespace
// ReSharper restore InconsistentNaming

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// CurrentUuid and MustLoadFromDatabase, used below, come from the NhCurrentUuidEntity base.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhUserManagementState : NhCurrentUuidEntity, ICreateData, IChangeData
    {

        #region Constructors
        public NhUserManagementState() {}
        #endregion
        #region Public Properties
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }
        /// <summary>
        /// This is a string view of ChangeUser that is kept out of XmlSerializer output. It reads
        /// as null when ChangeUser is null.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get { return ChangeUser.HasValue ? ChangeUser.ToString().ToLower() : null; }
            set
            {
                Guid tempUuid;
                // Blank or non-GUID input is ignored rather than clearing the value. Setting "" or
                // "abc" leaves ChangeUser as it was, so this setter can never put ChangeUser back
                // to null.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempUuid))
                {
                    ChangeUser = tempUuid;
                }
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
            get { return CreateUser.HasValue ? CreateUser.ToString().ToLower() : null; }
            set
            {
                Guid tempUuid;
                // This follows the same rule as ChangeUserString: blank or unparsable text leaves
                // CreateUser unchanged.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempUuid))
                {
                    CreateUser = tempUuid;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }
        [XmlElement]
        [XmlName("State")]
        public virtual int? State { get; set; }
        [XmlElement]
        [XmlName("StateDetails")]
        public virtual string StateDetails { get; set; }
        [XmlElement]
        [XmlName("StateName")]
        public virtual string StateName { get; set; }
        #endregion

        /// <summary>
        /// Copies all eight persisted values, including identity, so the target takes over the
        /// source's CurrentUuid. MustLoadFromDatabase is not copied. The source must be non-null.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhUserManagementState objectCopyFrom)
        {
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            State = objectCopyFrom.State;
            StateDetails = objectCopyFrom.StateDetails;
            StateName = objectCopyFrom.StateName;
        }

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the object untouched instead of failing.
            if (string.IsNullOrWhiteSpace(xml)) return;
            using (var reader = new StringReader(xml))
            {
                var xr = XmlReader.Create(reader);
                // Advances past the declaration, comments and whitespace to the first element, and
                // also skips an element named xml in any case. If there is no element, the reader
                // ends at EOF and FromXml(reader) does nothing, because it only acts on an element
                // node.
                while ((xr.NodeType != XmlNodeType.Element || xr.LocalName.ToLower() == "xml") && !xr.EOF)
                {
                    xr.Read();
                }
                FromXml(xr);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var oNames = new XmlNameHelper(typeof (NhUserManagementState));
            // Only a non-empty element is read. A self-closing root leaves every property
            // unchanged.
            if (reader.NodeType == XmlNodeType.Element && !(reader.IsEmptyElement))
            {
                // autoWrite keeps the root tag name so the loop can recognise the end tag that
                // closes this object. currentTag, strData, lastProp and lastType record the last
                // field attempted, for the error report in the catch block.
                var currentTag = reader.LocalName;
                var strData = string.Empty;
                var autoWrite = reader.LocalName;
                var lastProp = string.Empty;
                Type lastType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text directly inside the root, with no child elements, is a reference. Only
                    // CurrentUuid is set, and MustLoadFromDatabase signals that the remaining
                    // values must come from the database.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // Elements whose names the Ignore list accepts fall through to the final
                        // else and are stepped over with Read. Any other element must match a
                        // property, or the read fails.
                        if (reader.NodeType == XmlNodeType.Element && !(NhBusinessEntitiesXmlNames.NhUserManagementStateNames.Ignore(reader.LocalName)))
                        {
                            // Empty child elements are skipped, so an empty element keeps the
                            // property's current value instead of setting it to null.
                            if (!reader.IsEmptyElement)
                            {
                                currentTag = reader.LocalName;
                                if (oNames.IsProperty("ChangeDate", currentTag))
                                {
                                    lastProp = "ChangeDate";
                                    lastType = typeof (DateTime);
                                    strData = reader.ReadElementContentAsString();
                                    // The date is parsed with the invariant culture to match the
                                    // round-trip "O" format that ToXml writes.
                                    ChangeDate = !string.IsNullOrWhiteSpace(strData) ? DateTime.Parse(strData, CultureInfo.InvariantCulture) : (DateTime?) null;
                                    // DateTime.Parse turns a trailing Z into local time.
                                    // Converting back restores the UTC value, so a UTC date
                                    // written by ToXml reads back as UTC instead of being shifted
                                    // into the machine's time zone.
                                    if (strData.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (ChangeDate != null) ChangeDate = ChangeDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (oNames.IsProperty("ChangeUser", currentTag))
                                {
                                    lastProp = "ChangeUser";
                                    lastType = typeof(Guid);
                                    strData = reader.ReadElementContentAsString();
                                    // Blank text gives null. Non-GUID text throws and is reported
                                    // as InvalidCast with lastProp ChangeUser.
                                    ChangeUser = !string.IsNullOrWhiteSpace(strData) ? Guid.Parse(strData) : (Guid?)null;
                                }
                                else if (oNames.IsProperty("CreateDate", currentTag))
                                {
                                    lastProp = "CreateDate";
                                    lastType = typeof (DateTime);
                                    strData = reader.ReadElementContentAsString();
                                    CreateDate = !string.IsNullOrWhiteSpace(strData) ? DateTime.Parse(strData, CultureInfo.InvariantCulture) : (DateTime?) null;
                                    if (strData.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (CreateDate != null) CreateDate = CreateDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (oNames.IsProperty("CreateUser", currentTag))
                                {
                                    lastProp = "CreateUser";
                                    lastType = typeof(Guid);
                                    strData = reader.ReadElementContentAsString();
                                    CreateUser = !string.IsNullOrWhiteSpace(strData) ? Guid.Parse(strData) : (Guid?)null;
                                }
                                else if (oNames.IsProperty("CurrentUuid", currentTag))
                                {
                                    lastProp = "CurrentUuid";
                                    lastType = typeof(Guid);
                                    strData = reader.ReadElementContentAsString();
                                    // CurrentUuid has no blank check, unlike the nullable fields.
                                    // Whitespace-only content therefore throws and is reported as
                                    // InvalidCast.
                                    CurrentUuid = Guid.Parse(strData);
                                }
                                else if (oNames.IsProperty("State", currentTag))
                                {
                                    lastProp = "State";
                                    lastType = typeof(int);
                                    strData = reader.ReadElementContentAsString();
                                    // Blank text gives null. Text that is not an integer throws
                                    // and is wrapped as InvalidCast with lastProp State.
                                    State = !string.IsNullOrWhiteSpace(strData) ? int.Parse(strData) : (int?)null;
                                }
                                else if (oNames.IsProperty("StateDetails", currentTag))
                                {
                                    lastProp = "StateDetails";
                                    lastType = typeof(string);
                                    strData = reader.ReadElementContentAsString();
                                    // Strings are stored exactly as read, so whitespace-only
                                    // content is kept and not turned into null.
                                    StateDetails = strData;
                                }
                                else if (oNames.IsProperty("StateName", currentTag))
                                {
                                    lastProp = "StateName";
                                    lastType = typeof(string);
                                    strData = reader.ReadElementContentAsString();
                                    StateName = strData;
                                }
                                else
                                {
                                    // Any unrecognised, non-ignored child element aborts the whole
                                    // read. Properties assigned before it keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), autoWrite, currentTag, "", null, "", null);
                                }
                            }
                            else
                            {
                                // Read() on an empty element moves past it. The branches above do
                                // not need Read because ReadElementContentAsString already
                                // advances past the element it consumes.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == autoWrite)
                        {
                            // Stops on the root's closing tag without consuming it, which leaves
                            // the reader on that end tag for the caller.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUserManagementState reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // NhXmlReaderExceptions such as TagNotFound pass through unchanged. Every
                    // other failure, such as a bad GUID or a number parse error, is wrapped as
                    // InvalidCast with the tag, raw text, property and target type last attempted.
                    if (ex is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), autoWrite, currentTag, strData, ex, lastProp, lastType);
                }
            }
        }

        public override string ToXml()
        {
            var oNames = new XmlNameHelper(typeof (NhUserManagementState));
            var tempClassName = oNames.GetXmlClassname();
            // A blank root name from XmlNameHelper throws before any output is built.
            if (string.IsNullOrWhiteSpace(tempClassName))
            {
                throw (new NhXmlReaderException(GetType(), tempClassName));
            }
            var sb = new StringBuilder();
            string tempString;
            using (var xmlWriter = XmlWriter.Create(sb))
            {
                // The declaration is written as a processing instruction ahead of the root
                // element, and FromXml(string) skips it when reading back.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(oNames.GetXmlClassname());
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            tempString = sb.ToString();
            // Blank output is returned as null.
            return string.IsNullOrWhiteSpace(tempString) ? null : tempString;
        }

        /// <summary>
        /// Writes the fields as child elements of whatever element the caller has open. The caller
        /// writes the start and end tags, as ToXml() does.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhUserManagementState));
            }

            // Null values of nullable fields are left out entirely. FromXml leaves an absent
            // property untouched, so reading into a reused object keeps that object's old value
            // for the field.
            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The "O" round-trip format keeps the DateTimeKind. UTC values end in Z, which
                // FromXml uses to restore UTC.
                writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            if (CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.Value.ToString());
                writer.WriteEndElement();
            }

            // CurrentUuid is always written, even when it holds Guid.Empty.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            if (State != null)
            {
                writer.WriteStartElement("State");
                writer.WriteValue(State.Value.ToString());
                writer.WriteEndElement();
            }

            // StateDetails and StateName are written every time, whatever their value.
            writer.WriteStartElement("StateDetails");
            writer.WriteValue(StateDetails);
            writer.WriteEndElement();

            writer.WriteStartElement("StateName");
            writer.WriteValue(StateName);
            writer.WriteEndElement();

        }

    }
}
