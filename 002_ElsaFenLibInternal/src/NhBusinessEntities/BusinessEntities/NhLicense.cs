/*
 * Holds a license record (activation and license detail text, create and change audit values, and
 * an optional replacement license) and converts it to and from XML by hand. ToXml() writes a
 * declaration and a root element named by XmlNameHelper, and ToXml(writer) fills it with one child
 * element per property. FromXml(string) moves to the first real element and passes the reader to
 * FromXml(reader), which reads the child elements in a loop until the matching end tag. A
 * replacement license is written as its Guid only; on reading, that element is parsed by a fresh
 * NhLicense, which treats bare text content as an id and flags itself with MustLoadFromDatabase.
 * The private updatedLicenseGuid field keeps that id while no UpdatedLicense object is attached.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The <see cref="NhLicense"/> class.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhLicense : NhCurrentUuidEntity, ICreateData, IChangeData
    {
        #region Private Fields

        /// <summary>
        /// The saved new license Guid.
        /// </summary>
        private Guid? updatedLicenseGuid = null;
        #endregion Private Fields


        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NhLicense" /> class.
        /// </summary>
        public NhLicense()
        {
            // Starting with an empty list lets callers add items without a null check; the list is
            // XmlIgnore, so neither ToXml nor FromXml reads or writes it.
            this.Licenses = new List<NhLicense>();
        }

        #endregion Public Constructors


        #region Public Properties

        /// <summary>
        /// Gets or sets the activate details.
        /// </summary>
        [XmlElement]
        [XmlName("ActivateDetails")]
        public virtual string ActivateDetails { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the change user string.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            // Returns null while ChangeUser has no value, otherwise the Guid text in lower case.
            get => this.ChangeUser?.ToString().ToLower();
            // Blank or unparsable strings are ignored and ChangeUser keeps its old value, so
            // assigning null or an empty string here does not clear it.
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid result))
                {
                    this.ChangeUser = result;
                }
            }
        }

        /// <summary>
        /// ChangeUser is the value that is serialized; ChangeUserString is only a string view over
        /// it.
        /// </summary>
        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Gets or sets the create date.
        /// </summary>
        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the create user string.
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            // Same string view as ChangeUserString, backed by CreateUser, and null while
            // CreateUser is unset.
            get => this.CreateUser?.ToString().ToLower();
            set
            {
                // Blank or non-Guid input leaves CreateUser unchanged rather than clearing it.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid result))
                {
                    this.CreateUser = result;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// Gets or sets the license details.
        /// </summary>
        [XmlElement]
        [XmlName("LicenseDetails")]
        public virtual string LicenseDetails { get; set; }

        /// <summary>
        /// Gets or sets the list of <see cref="NhLicense"/>s.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhLicense> Licenses { get; set; }

        /// <summary>
        /// Gets or sets the new license in case of license update.
        /// </summary>
        [XmlIgnore]
        [XmlName("UpdatedLicense")]
        public virtual NhLicense UpdatedLicense { get; set; }

        /// <summary>
        /// Gets or sets the new license Guid in case of license update.
        /// </summary>
        [XmlElement("UpdatedLicense")]
        public virtual Guid? UpdatedLicenseGuid 
        { 
            // An attached UpdatedLicense object wins over the stored field, so the field can be
            // stale once an object is set; ToXml reads this getter.
            get => this.UpdatedLicense != null ? (Guid?)this.UpdatedLicense.CurrentUuid : this.updatedLicenseGuid; 
            set
            {
                // The value is stored even when an object is attached, so setting UpdatedLicense
                // to null afterwards makes the getter fall back to this last assigned Guid.
                this.updatedLicenseGuid = value;

                // A non-null value is also pushed into the attached object and overwrites its
                // CurrentUuid; a null value leaves the object untouched.
                if (this.UpdatedLicense != null && value.HasValue)
                {
                    this.UpdatedLicense.CurrentUuid = (Guid)value;
                }
            }
        }

        #endregion Public Properties


        #region Public Methods

        /// <summary>
        /// Copy the properties from another entity.
        /// </summary>
        /// <param name="objectCopyFrom">The <see cref="NhLicense"/> object to copy from.</param>
        public virtual void CopyPropertiesFrom(NhLicense objectCopyFrom)
        {
            // A null source throws on the first access. Licenses and the private
            // updatedLicenseGuid are not copied, so a source that holds only a replacement Guid
            // and no object passes no replacement id to this instance.
            this.ActivateDetails = objectCopyFrom.ActivateDetails;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.LicenseDetails = objectCopyFrom.LicenseDetails;
            // The replacement license object is shared by reference between both instances, not
            // cloned.
            this.UpdatedLicense = objectCopyFrom.UpdatedLicense;
        }

        /// <summary>
        /// Initialises the NH Serializable Entity from Xml.
        /// </summary>
        /// <param name="xml">The Xml string with the source data.</param>
        public override void FromXml(string xml)
        {
            // Null or blank input leaves every property as it was and raises no error.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader s = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(s);

                // Skips the declaration, comments, whitespace and any element named "xml" in any
                // case, stopping on the root element or at end of file; at end of file
                // FromXml(reader) sees a non-element node and does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                    && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Initialises the NH Serializable Entity from Xml.
        /// </summary>
        /// <param name="reader">The XMl reader with the source data.</param>
        public override void FromXml(XmlReader reader)
        {
            // The helper maps incoming tag names to property names through IsProperty.
            var xmlNameHelper = new XmlNameHelper(
                typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLicense));
            // A self-closing or non-element start, for example an empty root tag, reads nothing
            // and keeps the current values.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                //// Gets the class Xml Name
                string currentTag = reader.LocalName;
                // These locals record the last tag, raw text, property name and type so the catch
                // block can report where parsing failed.
                string tagStringValue = string.Empty;
                string className = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;

                try
                { 
                    // Moves past the start tag to its first content node.
                    reader.Read();
                 
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Text directly inside the element marks a reference by id only, which is how
                    // ToXml writes UpdatedLicense: the text becomes CurrentUuid and the entity is
                    // flagged to be loaded from the database.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        // ReadContentAs consumes the text and leaves the reader on the end tag,
                        // which the caller's loop then steps over; non-Guid text raises
                        // FormatException and is wrapped below as InvalidCast.
                        this.CurrentUuid = Guid.Parse((string)reader.ReadContentAs(typeof(string), null));
                        return;
                    }

                    // Each branch either consumes an element or advances by one node, so the loop
                    // always moves forward.
                    while (!reader.EOF)
                    {
                        // An ignored tag fails this test and is passed by the final else with a
                        // single Read, after which its text content is skipped node by node.
                        if (reader.NodeType == XmlNodeType.Element
                            && !NhBusinessEntitiesXmlNames.NhLicenseNames.Ignore(reader.LocalName))
                        {
                            // Self-closing child elements set nothing, so the matching property
                            // keeps its previous value.
                            if (!reader.IsEmptyElement)
                            {
                                currentTag = reader.LocalName;

                                if (xmlNameHelper.IsProperty("ActivateDetails", currentTag))
                                {
                                    propertyName = "ActivateDetails";
                                    propertyType = typeof(string);
                                    // ReadElementContentAsString consumes through the end tag,
                                    // leaving the reader on the next node, so no extra Read is
                                    // needed in these branches.
                                    tagStringValue = reader.ReadElementContentAsString();
                                    this.ActivateDetails = tagStringValue;
                                }
                                else if (xmlNameHelper.IsProperty("ChangeDate", currentTag))
                                {
                                    propertyName = "ChangeDate";
                                    propertyType = typeof(DateTime);
                                    tagStringValue = reader.ReadElementContentAsString();
                                    // Blank text clears the date. Text ending in Z is parsed by
                                    // DateTime.Parse into local time, so the step below converts
                                    // it back to a UTC value with Kind Utc; text with a numeric
                                    // offset stays local.
                                    this.ChangeDate = string.IsNullOrWhiteSpace(tagStringValue) ? (DateTime?)null : DateTime.Parse(tagStringValue, CultureInfo.InvariantCulture);

                                    // The case-insensitive check also catches a lower-case z
                                    // suffix.
                                    if (tagStringValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (this.ChangeDate.HasValue)
                                        {
                                            this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                        }
                                    }
                                }
                                else if (xmlNameHelper.IsProperty("ChangeUser", currentTag))
                                {
                                    propertyName = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    tagStringValue = reader.ReadElementContentAsString();
                                    // Blank text clears ChangeUser; any other non-Guid text throws
                                    // FormatException, which is wrapped with propertyType Guid.
                                    this.ChangeUser = string.IsNullOrWhiteSpace(tagStringValue) ? (Guid?)null : Guid.Parse((string)tagStringValue);
                                }
                                else if (xmlNameHelper.IsProperty("CreateDate", currentTag))
                                {
                                    propertyName = "CreateDate";
                                    propertyType = typeof(DateTime);
                                    tagStringValue = reader.ReadElementContentAsString();
                                    this.CreateDate = string.IsNullOrWhiteSpace(tagStringValue) ? (DateTime?)null : DateTime.Parse(tagStringValue, CultureInfo.InvariantCulture);

                                    if (tagStringValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (this.CreateDate.HasValue)
                                        {
                                            this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                        }
                                    }
                                }
                                else if (xmlNameHelper.IsProperty("CreateUser", currentTag))
                                {
                                    propertyName = "CreateUser";
                                    propertyType = typeof(Guid);
                                    tagStringValue = reader.ReadElementContentAsString();
                                    // Same rule as ChangeUser: blank clears, invalid text ends in
                                    // an InvalidCast error naming CreateUser.
                                    this.CreateUser = string.IsNullOrWhiteSpace(tagStringValue) ? (Guid?)null : Guid.Parse((string)tagStringValue);
                                }
                                else if (xmlNameHelper.IsProperty("CurrentUuid", currentTag))
                                {
                                    propertyName = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    tagStringValue = reader.ReadElementContentAsString();
                                    // Unlike the nullable Guids there is no blank check, so empty
                                    // CurrentUuid text raises FormatException and is reported as
                                    // InvalidCast.
                                    this.CurrentUuid = Guid.Parse((string)tagStringValue);
                                }
                                else if (xmlNameHelper.IsProperty("LicenseDetails", currentTag))
                                {
                                    propertyName = "LicenseDetails";
                                    propertyType = typeof(string);
                                    tagStringValue = reader.ReadElementContentAsString();
                                    this.LicenseDetails = tagStringValue;
                                }
                                else if (xmlNameHelper.IsProperty("UpdatedLicense", currentTag))
                                {
                                    // The nested call starts on this start tag; with Guid text it
                                    // takes the id-only path above and returns on the nested end
                                    // tag, which the outer loop then reads past. The private
                                    // updatedLicenseGuid field is left unchanged, but the getter
                                    // now reports the new object's CurrentUuid.
                                    this.UpdatedLicense = new NhLicense();
                                    this.UpdatedLicense.FromXml(reader);
                                }

                                else
                                {
                                    // An unknown child tag stops parsing with TagNotFound; the
                                    // catch block rethrows it unchanged.
                                    throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                                                                NhXmlReaderExceptionEnum.TagNotFound,
                                                                this.GetType(),
                                                                className,
                                                                currentTag,
                                                                string.Empty,
                                                                null,
                                                                string.Empty,
                                                                null);
                                }
                            }
                            else
                            {
                                // A single Read steps over a self-closing child element.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == className)
                        {
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLicense reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception err)
                {
                    // Errors already described as NhXmlReaderException keep their details; any
                    // other error, such as a FormatException for CreateUser text "abc", becomes
                    // InvalidCast carrying tag "CreateUser", value "abc" and type Guid.
                    if (err is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(
                                                                NhXmlReaderExceptionEnum.InvalidCast,
                                                                this.GetType(),
                                                                className,
                                                                currentTag,
                                                                tagStringValue,
                                                                err,
                                                                propertyName,
                                                                propertyType);
                    }
                }
            }
        }

        /// <summary>
        /// Serialize a NH Serializable Entity to Xml.
        /// </summary>
        public override string ToXml()
        {
            var xmlNameHelper = new XmlNameHelper(
                typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLicense));
            string classXmlName = xmlNameHelper.GetXmlClassname();

            // Without a class XML name no root element can be written, so serialization stops with
            // an exception.
            if (string.IsNullOrWhiteSpace(classXmlName))
            {
                throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(GetType(), classXmlName);
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // The declaration is written as a processing instruction; FromXml(string) skips it
                // because its node type is not Element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // The root element wraps the child elements written by ToXml(writer), matching the
                // structure FromXml(reader) expects.
                writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();

                // WriteEndDocument closes any elements still open; the writer is disposed before
                // the builder is read so all buffered output reaches it.
                writer.WriteEndDocument();
            }

            string stringResult = stringBuilder.ToString();

            // An empty result is returned as null instead of an empty string.
            return string.IsNullOrWhiteSpace(stringResult) ? null : stringResult;
        }

        /// <summary>
        /// Serialize a NH Serializable Entity to Xml.
        /// </summary>
        /// <param name="writer">The Xml Writer to serialize the data.</param>
        /// <param name="nameHelper">Helper class for Xml names. If null, a new instance is created.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {

            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLicense));
            }

            //// Classname: NhLicense
            {
                // ActivateDetails, CurrentUuid and LicenseDetails are always written, while the
                // nullable values appear only when set, so reading the XML back leaves absent
                // values unchanged on the target.
                writer.WriteStartElement("ActivateDetails");
                writer.WriteValue(this.ActivateDetails);
                writer.WriteEndElement();

                if (this.ChangeDate.HasValue)
                {
                    writer.WriteStartElement("ChangeDate");
                    // The "O" round-trip format keeps the Kind: UTC values end in Z, which FromXml
                    // turns back into UTC, and local values carry their offset.
                    writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }

                if (this.ChangeUser.HasValue)
                {
                    writer.WriteStartElement("ChangeUser");
                    writer.WriteValue(this.ChangeUser.Value.ToString());
                    writer.WriteEndElement();
                }

                if (this.CreateDate.HasValue)
                {
                    writer.WriteStartElement("CreateDate");
                    writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }

                if (this.CreateUser.HasValue)
                {
                    writer.WriteStartElement("CreateUser");
                    writer.WriteValue(this.CreateUser.Value.ToString());
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("CurrentUuid");
                writer.WriteValue(this.CurrentUuid.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("LicenseDetails");
                writer.WriteValue(this.LicenseDetails);
                writer.WriteEndElement();

                // Only the replacement's Guid is written, taken from the getter, so an attached
                // object's CurrentUuid wins; reading it back produces an UpdatedLicense holding
                // just that id with MustLoadFromDatabase set.
                if (this.UpdatedLicenseGuid.HasValue)
                {
                    writer.WriteStartElement("UpdatedLicense");
                    writer.WriteValue(this.UpdatedLicenseGuid.Value.ToString());
                    writer.WriteEndElement();
                }
            }
        }

        #endregion Public Methods
    }
}
