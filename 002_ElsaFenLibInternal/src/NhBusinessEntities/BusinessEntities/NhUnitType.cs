/*
 * Holds a unit type entity with audit fields, active and read-only flags, a name, an optional
 * details object and an optional additional-info reference, and converts it to and from a
 * hand-built XML form. ToXml() writes a declaration and a root element named by XmlNameHelper,
 * then lets ToXml(writer) write one child element per property. FromXml(string) skips to the first
 * element not named "xml" and passes the reader to FromXml(XmlReader). That method either treats a
 * text-only element as a bare UUID reference, or walks the child elements and assigns each
 * property by name. The string-typed wrapper properties expose GUIDs and the details object as
 * text for callers that work with strings.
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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Entity class.
    /// </summary>
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [Serializable]
    public class NhUnitType :
        NhCurrentUuidEntity,
        INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Backing field for ReadOnly; the setter also copies the value into IsReadOnlyMode.
        /// </summary>
        private bool _ReadOnly;
        /// <summary>
        /// Holds the additional-info id while no AdditionalInfo object is attached; the
        /// AdditionalInfoGuid getter reads it only in that case.
        /// </summary>
        private Guid? _AdditionalInfoGuid;

        #region Public Constructors

        public NhUnitType()
        {
            // Starts as an empty list so callers can add groups without a null check; it is
            // XmlIgnore and neither XML method reads or writes it.
            UnitGroups = new List<NhUnitGroup>();
        }

        #endregion Public Constructors

        #region Public Properties

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get
            {
                // Returns the GUID in its hyphenated text form in lower case, or null when
                // ChangeUser has no value.
                return ChangeUser == null
                    ? null
                    : ChangeUser.ToString().ToLower();
            }
            set
            {
                Guid g;
                // A blank or unparsable string is ignored and leaves ChangeUser unchanged, so this
                // setter can never clear the value back to null.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out g))
                {
                    ChangeUser = g;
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
            get
            {
                // Same rule as ChangeUserString: lower-case GUID text, or null when CreateUser is
                // null.
                return CreateUser == null
                    ? null
                    : CreateUser.ToString().ToLower();
            }
            set
            {
                Guid g;
                // Blank or invalid text leaves CreateUser as it was; only a parsable GUID replaces
                // it.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out g))
                {
                    CreateUser = g;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                // ReadOnly and IsReadOnlyMode are kept equal, so setting ReadOnly through FromXml
                // or CopyPropertiesFrom also switches the mode.
                _ReadOnly = value;
                IsReadOnlyMode = _ReadOnly;
            }
        }

        [XmlIgnore]
        public virtual string UnitTypeDetails
        {
            get
            {
                // Serializes the details object through its own ToXml on every read, so the text
                // always reflects its current state.
                return UnitTypeDetailsObject == null
                    ? null
                    : UnitTypeDetailsObject.ToXml();
            }
            set
            {
                // Non-blank text builds a fresh NhUnitTypeDetails and parses into it. Blank or
                // null text clears the object, so there is no way to keep an old instance through
                // this setter.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    UnitTypeDetailsObject = new NhUnitTypeDetails();
                    UnitTypeDetailsObject.FromXml(value);
                }
                else
                {
                    UnitTypeDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// The element that both XML methods handle under the name "UnitTypeDetails", nested inside
        /// this entity's element.
        /// </summary>
        [XmlElement("UnitTypeDetails")]
        [XmlName("UnitTypeDetails")]
        public virtual NhUnitTypeDetails UnitTypeDetailsObject { get; set; }

        /// <summary>
        /// Never serialized as a whole; only its id leaves the entity, through AdditionalInfoGuid.
        /// </summary>
        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        [XmlIgnore]
        public virtual IList<NhUnitGroup> UnitGroups { get; set; }

        #endregion Public Properties
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            get
            {
                // The attached object's CurrentUuid wins over the stored field. For example, with
                // the field holding id A and an attached object whose CurrentUuid is B, the getter
                // returns B.
                if (AdditionalInfo == null)
                {
                    return _AdditionalInfoGuid;
                }
                else
                {
                    return AdditionalInfo.CurrentUuid;
                }
            }
            set
            {
                // The field is always updated. The attached object is changed only for a non-null
                // value, so assigning null keeps the object's id, and the getter keeps returning
                // it.
                _AdditionalInfoGuid = value;
                if (AdditionalInfo != null && value.HasValue)
                {
                    AdditionalInfo.CurrentUuid = value.Value;
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Scalar values are assigned directly, and the AdditionalInfo reference is shared with the
        /// source. The details object goes through its XML text, so the target receives its own
        /// parsed instance. UnitGroups is not copied. The id is written straight to the field after
        /// AdditionalInfo, bypassing the setter, so the shared object's CurrentUuid is left
        /// untouched.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhUnitType objectCopyFrom)
        {
            this.Active = objectCopyFrom.Active;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Name = objectCopyFrom.Name;
            this.ReadOnly = objectCopyFrom.ReadOnly;
            this.UnitTypeDetails = objectCopyFrom.UnitTypeDetails;
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this._AdditionalInfoGuid = objectCopyFrom._AdditionalInfoGuid;
        }

        public override void FromXml(string xml)
        {
            // Blank input leaves the entity unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader reader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(reader);
                // Skips every non-element node and any element named "xml" in any case. If the end
                // of input is reached first, the reader is not on an element and FromXml(reader)
                // does nothing.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                this.FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            // Maps each incoming element name to a property name through IsProperty.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUnitType));
            // A reader not on an element, or on an empty element such as <NhUnitType/>, leaves
            // every property as it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string nodeName = reader.LocalName;
                string value = string.Empty;
                string ownNodeName = reader.LocalName;
                string propertyname = string.Empty;
                Type propertyType = null;

                try
                {
                    // Moves past the start tag and any whitespace, so the next node shows whether
                    // the element holds text or child elements.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text directly inside the element marks a reference rather than full data.
                    // For <NhUnitType>some-guid</NhUnitType> only CurrentUuid is set, and
                    // MustLoadFromDatabase tells callers the rest still has to be fetched.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (reader.EOF == false)
                    {
                        // Names that Ignore accepts, and all non-element nodes, drop to the else
                        // branch, which advances a single node.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhUnitTypeNames.Ignore(reader.LocalName))
                        {
                            // An empty child such as <Name/> is stepped over, so the property
                            // keeps its current value instead of becoming empty.
                            if (reader.IsEmptyElement == false)
                            {
                                nodeName = reader.LocalName;
                                if (nameHelper.IsProperty("Active", nodeName))
                                {
                                    propertyname = "Active";
                                    propertyType = typeof(bool);
                                    // ReadElementContentAsString consumes through the end tag, so
                                    // the loop must not call Read again here. bool.Parse accepts
                                    // the "True" and "False" text that ToXml writes.
                                    value = reader.ReadElementContentAsString();
                                    this.Active = bool.Parse(value);
                                }
                                else if (nameHelper.IsProperty("AdditionalInfo", nodeName))
                                {
                                    // The nested object parses from the same reader, and the loop
                                    // relies on it to leave the reader past its element.
                                    this.AdditionalInfo = new NhAdditionalInfo();
                                    this.AdditionalInfo.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("ChangeDate", nodeName))
                                {
                                    propertyname = "ChangeDate";
                                    propertyType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Parsing uses the invariant culture. A value ending in "Z" is
                                    // parsed into local time, and ToUniversalTime turns it back
                                    // into a UTC value. This matches the "O" format that ToXml
                                    // writes for UTC dates.
                                    this.ChangeDate = string.IsNullOrWhiteSpace(value)
                                        ? (DateTime?)null
                                        : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (this.ChangeDate != null)
                                        {
                                            this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                        }
                                    }
                                }
                                else if (nameHelper.IsProperty("ChangeUser", nodeName))
                                {
                                    propertyname = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Blank text clears ChangeUser to null, unlike
                                    // ChangeUserString, which ignores blanks.
                                    this.ChangeUser = string.IsNullOrWhiteSpace(value)
                                        ? (Guid?)null
                                        : Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CreateDate", nodeName))
                                {
                                    propertyname = "CreateDate";
                                    propertyType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Same rule as ChangeDate: invariant parsing, and a trailing
                                    // "Z" restores a UTC value.
                                    this.CreateDate = string.IsNullOrWhiteSpace(value)
                                        ? (DateTime?)null
                                        : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (this.CreateDate != null)
                                        {
                                            this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                        }
                                    }
                                }
                                else if (nameHelper.IsProperty("CreateUser", nodeName))
                                {
                                    propertyname = "CreateUser";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Blank text sets CreateUser to null; any other text must be a
                                    // valid GUID.
                                    this.CreateUser = string.IsNullOrWhiteSpace(value)
                                        ? (Guid?)null
                                        : Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", nodeName))
                                {
                                    propertyname = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // There is no blank check here, so whitespace-only content
                                    // fails in Guid.Parse and is reported through the InvalidCast
                                    // path below.
                                    this.CurrentUuid = Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Name", nodeName))
                                {
                                    propertyname = "Name";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    this.Name = value;
                                }
                                else if (nameHelper.IsProperty("ReadOnly", nodeName))
                                {
                                    propertyname = "ReadOnly";
                                    propertyType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    // Goes through the ReadOnly setter, so IsReadOnlyMode follows
                                    // the parsed value.
                                    this.ReadOnly = bool.Parse(value);
                                }
                                else if (nameHelper.IsProperty("UnitTypeDetailsObject", nodeName))
                                {
                                    this.UnitTypeDetailsObject = new NhUnitTypeDetails();
                                    this.UnitTypeDetailsObject.FromXml(reader);
                                }
                                else
                                {
                                    // Any non-ignored child element with an unknown name aborts
                                    // the whole read, and the error reports the entity's element
                                    // name and the offending child name.
                                    throw new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType(),
                                        ownNodeName, nodeName);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // The end tag matching the entity's own element name ends parsing, and
                            // the reader is left on that end tag.
                            if (reader.NodeType == XmlNodeType.EndElement
                                && reader.LocalName == ownNodeName)
                            {
                                return;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUnitType reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception exce)
                {
                    // Exceptions already of type NhXmlReaderException pass through unchanged,
                    // including those thrown by nested FromXml calls.
                    if (exce is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Any other failure, such as a FormatException from a parse, is wrapped with
                    // the raw value and the last property name and type. The nested-object
                    // branches do not update those, so they show the previous scalar property.
                    throw new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.InvalidCast,
                        this.GetType(),
                        ownNodeName,
                        nodeName,
                        value,
                        exce,
                        propertyname,
                        propertyType);
                }
            }
        }

        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUnitType));
            // A blank class name from the helper throws before anything is written.
            string nodeName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(nodeName))
            {
                throw new NhXmlReaderException(this.GetType(), nodeName);
            }
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                // Emits the XML declaration as a processing instruction named "xml";
                // FromXml(string) skips such "xml" nodes on the way back in.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Property elements go inside the root element opened above; no helper is passed,
                // so the overload creates its own.
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string returnValue = builder.ToString();
            // Returns null rather than a blank string.
            return string.IsNullOrWhiteSpace(returnValue)
                ? null
                : returnValue;
        }

        /// <summary>
        /// Writes only child elements; the caller must open and close the surrounding element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhUnitType));
            }
            // Flags and CurrentUuid are always written, with booleans as "True" or "False", which
            // bool.Parse reads back.
            writer.WriteStartElement("Active");
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();
            // Only the id is written, taken from the attached object when present. Reading it back
            // goes through NhAdditionalInfo.FromXml rather than a GUID field.
            if (this.AdditionalInfoGuid != null)
            {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(this.AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }
            // Null dates and users are omitted. Because FromXml only assigns elements it finds,
            // reading into an existing entity keeps its old values for these fields.
            if (this.ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The "O" round-trip format keeps full precision and ends in "Z" for UTC values,
                // which FromXml uses to restore the UTC kind.
                writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (this.ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }
            if (this.CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (this.CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(this.CreateUser.Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();
            writer.WriteStartElement("ReadOnly");
            writer.WriteValue(this.ReadOnly.ToString());
            writer.WriteEndElement();
            // The details object writes its own children inside a "UnitTypeDetails" wrapper, which
            // FromXml passes to NhUnitTypeDetails.FromXml.
            if (this.UnitTypeDetailsObject != null)
            {
                writer.WriteStartElement("UnitTypeDetails");
                this.UnitTypeDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion Public Methods
    }
}
