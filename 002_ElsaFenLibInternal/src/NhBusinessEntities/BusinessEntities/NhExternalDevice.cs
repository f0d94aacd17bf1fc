/*
 * Represents an external device as an entity with audit fields, firmware and version text, a
 * details object and a link to an NhDevice, and reads and writes its own XML by hand. ToXml()
 * opens a root element named by XmlNameHelper and lets ToXml(writer) fill in the child elements.
 * FromXml(string) moves to the first real element and passes the reader to FromXml(reader).
 * FromXml(reader) either treats text content as a bare GUID reference to be loaded from the
 * database, or walks the child elements and sets the matching properties. The device link is held
 * either as an attached NhDevice or as a bare GUID, and DeviceGuid reconciles the two.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Besides the serializer attributes, the class writes and parses its XML itself in the ToXml
    /// and FromXml overrides below. Those overrides, not the attributes alone, decide which
    /// elements appear.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/synergia/")]
    public class NhExternalDevice : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Holds the device GUID for when no NhDevice object is attached; the DeviceGuid getter
        /// reads it only while Device is null.
        /// </summary>
        private Nullable<System.Guid> deviceGuid;


        /// <summary>
        /// Adds a Device child holding just the GUID only when no Device object is attached and a
        /// GUID is known, so the reference survives as an id; in every other case typeElement is
        /// left unchanged.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (Device == null)
            {
                if (DeviceGuid.HasValue)
                {
                    typeElement.Add(new XElement("Device", DeviceGuid));
                }
            }
        }

        /// <summary>
        /// Starts both child lists empty so callers can add to them at once; these lists are
        /// XmlIgnore and neither FromXml nor CopyPropertiesFrom fills them.
        /// </summary>
        public NhExternalDevice()
        {
            this.ExternalOutputs = new List<NhExternalOutput>();
            this.ExternalSources = new List<NhExternalSource>();
        }

        /// <summary>
        /// Gets or sets the Active.
        /// </summary>
        /// <value>The Active.</value>
        [XmlElement, XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Gets or sets the ChangeDate.
        /// </summary>
        /// <value>The ChangeDate.</value>
        [XmlElement, XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// The getter gives the lowercase GUID text or null. The setter ignores blank text and text
        /// that is not a GUID, leaving ChangeUser as it was, so this property can never clear
        /// ChangeUser to null.
        /// </summary>
        [XmlIgnore]
        public virtual String ChangeUserString
        {
            get
            {
                return this.ChangeUser?.ToString().ToLower();
            }
            set
            {
                Guid result;
                if (String.IsNullOrWhiteSpace(value))
                    return;

                if (Guid.TryParse(value, out result))
                    this.ChangeUser = result;
            }
        }

        /// <summary>
        /// Gets or sets the ChangeUser.
        /// </summary>
        /// <value>The ChangeUser.</value>
        [XmlElement, XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Gets or sets the ConfigVersionCounter.
        /// </summary>
        /// <value>The ConfigVersionCounter.</value>
        [XmlElement, XmlName("ConfigVersionCounter")]
        public virtual Int32? ConfigVersionCounter { get; set; }

        /// <summary>
        /// Gets or sets the CreateDate.
        /// </summary>
        /// <value>The CreateDate.</value>
        [XmlElement, XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Same rules as ChangeUserString: blank or non-GUID text leaves CreateUser untouched, and
        /// only valid GUID text replaces it.
        /// </summary>
        [XmlIgnore]
        public virtual String CreateUserString
        {
            get
            {
                return this.CreateUser?.ToString().ToLower();
            }
            set
            {
                Guid result;
                if (String.IsNullOrWhiteSpace(value))
                    return;

                if (Guid.TryParse(value, out result))
                    this.CreateUser = result;
            }
        }

        /// <summary>
        /// Gets or sets the CreateUser.
        /// </summary>
        /// <value>The CreateUser.</value>
        [XmlElement, XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// String view of the details: the getter serializes the object through its ToXml, or gives
        /// null when there is none. Non-blank text builds a fresh details object and parses into
        /// it, while blank or null text clears it. Because of this round trip, CopyPropertiesFrom
        /// gives the copy its own details object instead of sharing the source's.
        /// </summary>
        [XmlIgnore]
        public virtual String ExternalDeviceDetails
        {
            get
            {
                return this.ExternalDeviceDetailsObject?.ToXml();
            }
            set
            {
                if (!String.IsNullOrWhiteSpace(value))
                {
                    this.ExternalDeviceDetailsObject = new NhExternalDeviceDetails();
                    this.ExternalDeviceDetailsObject.FromXml(value);
                }
                else
                    this.ExternalDeviceDetailsObject = null;
            }
        }

        /// <summary>
        /// Gets or sets the ExternalDeviceDetailsObject.
        /// </summary>
        /// <value>The ExternalDeviceDetailsObject.</value>
        [XmlElement("ExternalDeviceDetails"), XmlName("ExternalDeviceDetails")]
        public virtual NhExternalDeviceDetails ExternalDeviceDetailsObject { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareVersion.
        /// </summary>
        /// <value>The FirmwareVersion.</value>
        [XmlElement, XmlName("FirmwareVersion")]
        public virtual String FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        /// <value>The Name.</value>
        [XmlElement, XmlName("Name")]
        public virtual String Name { get; set; }

        /// <summary>
        /// Gets or sets the SortOrder.
        /// </summary>
        /// <value>The SortOrder.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("SortOrder")]
        public virtual System.Nullable<int> SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the VersionRegister.
        /// </summary>
        /// <value>The VersionRegister.</value>
        [XmlElement, XmlName("VersionRegister")]
        public virtual String VersionRegister { get; set; }

        /// <summary>
        /// Gets or sets the Device.
        /// </summary>
        /// <value>The Device.</value>
        [XmlIgnore, XmlName("Device")]
        public virtual NhDevice Device { get; set; }
        /// <summary>
        /// Gets or sets the ExternalOutputs.
        /// </summary>
        /// <value>The ExternalOutputs.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IList<NhExternalOutput> ExternalOutputs { get; set; }
        /// <summary>
        /// Gets or sets the ExternalSources.
        /// </summary>
        /// <value>The ExternalSources.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual System.Collections.Generic.IList<NhExternalSource> ExternalSources { get; set; }

        /// <summary>
        /// The getter prefers the attached Device's CurrentUuid and falls back to the backing
        /// field. The setter always stores the value in the field and also overwrites the attached
        /// device's id when the value is non-null. Example: with device A attached, setting B
        /// stores B in both places; setting null then clears only the field, so the getter still
        /// returns B.
        /// </summary>
        [XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            get
            {
                if (this.Device == null)
                    return this.deviceGuid;
                else
                    return this.Device.CurrentUuid;
            }
            set
            {
                this.deviceGuid = value;

                if (this.Device != null && value.HasValue)
                    this.Device.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Copies the scalar and audit fields one by one. The two child lists are not copied, and
        /// Device is shared by reference, not cloned. A null objectCopyFrom throws
        /// NullReferenceException at the first access.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhExternalDevice objectCopyFrom)
        {
            this.Active = objectCopyFrom.Active;
            this.BaseUuid = objectCopyFrom.BaseUuid;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.ConfigVersionCounter = objectCopyFrom.ConfigVersionCounter;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            // Goes through the string property, so the source's details are serialized and parsed
            // into a new object, and a null source clears the copy's details.
            this.ExternalDeviceDetails = objectCopyFrom.ExternalDeviceDetails;
            this.FirmwareVersion = objectCopyFrom.FirmwareVersion;
            this.Name = objectCopyFrom.Name;
            this.SortOrder = objectCopyFrom.SortOrder;
            this.VersionRegister = objectCopyFrom.VersionRegister;
            // Device and its backing field are taken from the source, so DeviceGuid follows the
            // source's.
            this.Device = objectCopyFrom.Device;
            this.deviceGuid = objectCopyFrom.deviceGuid;
        }

        /// <summary>
        /// Blank input returns without changing anything. The loop skips every node that is not an
        /// element, along with any element named "xml" in any case, so FromXml(reader) starts on
        /// the entity's own start tag; if the end is reached first, that call finds no element and
        /// does nothing.
        /// </summary>
        public override void FromXml(String xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                while ((reader.NodeType != System.Xml.XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on the entity's start tag; an empty element or a non-element node
        /// leaves the object unchanged. Properties missing from the XML keep their current values,
        /// because nothing is reset before reading.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Used to match each child element's local name against a property name of this type.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhExternalDevice));

            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                String tmpLocalName = reader.LocalName;
                String tmpString = String.Empty;
                // The loop stops only at an end tag with this name, so the end tags of skipped
                // nodes do not end parsing early.
                String startName = reader.LocalName;
                // propertyName and propertyType record the last simple property tried, so a parse
                // failure can report it; the Device and details branches do not update them.
                String propertyName = String.Empty;
                Type propertyType = null;

                try
                {
                    // Steps past the start tag and any whitespace so the next node is either text
                    // content or the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text directly inside the element, such as a GUID alone between the tags,
                    // marks this as a reference only: CurrentUuid is set from it and
                    // MustLoadFromDatabase tells later code to fetch the full record.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        while (!reader.EOF)
                        {
                            // Non-element nodes and names the ignore list accepts are passed one
                            // node at a time, so the children of an ignored element are still
                            // visited by this loop in turn.
                            if (reader.NodeType != System.Xml.XmlNodeType.Element || NhBusinessEntitiesXmlNames.NhExternalDeviceNames.Ignore(reader.LocalName))
                            {
                                // Returns while the reader sits on this entity's own end tag,
                                // without moving past it.
                                if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == startName)
                                    return;

                                if (reader.EOF)
                                    throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhExternalDevice reached.");

                                reader.Read();
                            }
                            else if (reader.IsEmptyElement)
                            {
                                reader.Read();
                            }
                            else
                            {
                                // Each simple branch reads its text with
                                // ReadElementContentAsString, which also moves past the end tag,
                                // so the next pass sees the following sibling.
                                tmpLocalName = reader.LocalName;
                                if (nameHelper.IsProperty("Active", tmpLocalName))
                                {
                                    propertyName = "Active";
                                    propertyType = typeof(bool);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Boolean.Parse accepts True or False in any case, which
                                    // matches the bool.ToString output of ToXml; any other text
                                    // throws and is wrapped by the catch below.
                                    this.Active = Boolean.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("BaseUuid", tmpLocalName))
                                {
                                    propertyName = "BaseUuid";
                                    propertyType = typeof(Guid);
                                    tmpString = reader.ReadElementContentAsString();
                                    this.BaseUuid = Guid.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("ChangeDate", tmpLocalName))
                                {
                                    propertyName = "ChangeDate";
                                    propertyType = typeof(DateTime);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Dates are parsed with the invariant culture, and
                                    // whitespace-only text gives null. Text ending in Z parses as
                                    // a local-kind time, so ToUniversalTime turns it back into a
                                    // UTC value, matching what ToXml wrote for a UTC date.
                                    this.ChangeDate = (String.IsNullOrWhiteSpace(tmpString)) ? null : (DateTime?)DateTime.Parse(tmpString, CultureInfo.InvariantCulture);

                                    if (tmpString.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        if (this.ChangeDate.HasValue)
                                            this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                }
                                else if (nameHelper.IsProperty("ChangeUser", tmpLocalName))
                                {
                                    propertyName = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Blank text gives null; any other text must be a valid GUID
                                    // or Guid.Parse throws.
                                    this.ChangeUser = (String.IsNullOrWhiteSpace(tmpString)) ? null : (Guid?)Guid.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("ConfigVersionCounter", tmpLocalName))
                                {
                                    propertyName = "ConfigVersionCounter";
                                    propertyType = typeof(int);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Int32.Parse uses the current culture; text outside the Int32
                                    // range throws OverflowException, which the catch wraps as
                                    // InvalidCast.
                                    this.ConfigVersionCounter = (String.IsNullOrWhiteSpace(tmpString)) ? null : (Int32?)Int32.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("CreateDate", tmpLocalName))
                                {
                                    propertyName = "CreateDate";
                                    propertyType = typeof(DateTime);
                                    tmpString = reader.ReadElementContentAsString();
                                    this.CreateDate = (String.IsNullOrWhiteSpace(tmpString)) ? null : (DateTime?)DateTime.Parse(tmpString, CultureInfo.InvariantCulture);

                                    // Same parsing and Z-to-UTC handling as ChangeDate.
                                    if (tmpString.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        if (this.CreateDate.HasValue)
                                            this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                }
                                else if (nameHelper.IsProperty("CreateUser", tmpLocalName))
                                {
                                    propertyName = "CreateUser";
                                    propertyType = typeof(Guid);
                                    tmpString = reader.ReadElementContentAsString();
                                    this.CreateUser = (String.IsNullOrWhiteSpace(tmpString)) ? null : (Guid?)Guid.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", tmpLocalName))
                                {
                                    propertyName = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Unlike the nullable GUIDs, CurrentUuid and BaseUuid have no
                                    // blank case, so whitespace-only content throws here.
                                    this.CurrentUuid = Guid.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("Device", tmpLocalName))
                                {
                                    // ToXml writes Device as a bare GUID; here a new NhDevice
                                    // takes the reader on the element's start tag, and the loop
                                    // continues from wherever that call leaves the reader.
                                    this.Device = new NhDevice();
                                    this.Device.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("ExternalDeviceDetailsObject", tmpLocalName))
                                {
                                    // Replaces any existing details object with one parsed from
                                    // this element, with the reader passed on as for Device.
                                    this.ExternalDeviceDetailsObject = new NhExternalDeviceDetails();
                                    this.ExternalDeviceDetailsObject.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("FirmwareVersion", tmpLocalName))
                                {
                                    propertyName = "FirmwareVersion";
                                    propertyType = typeof(String);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Strings are stored as read, so whitespace inside the element
                                    // is kept as it is.
                                    this.FirmwareVersion = tmpString;
                                }
                                else if (nameHelper.IsProperty("Name", tmpLocalName))
                                {
                                    propertyName = "Name";
                                    propertyType = typeof(String);
                                    tmpString = reader.ReadElementContentAsString();
                                    this.Name = tmpString;
                                }
                                else if (nameHelper.IsProperty("SortOrder", tmpLocalName))
                                {
                                    propertyName = "SortOrder";
                                    propertyType = typeof(int);
                                    tmpString = reader.ReadElementContentAsString();
                                    // Whitespace-only text gives null; other text follows the same
                                    // Int32.Parse rules as ConfigVersionCounter.
                                    this.SortOrder = (String.IsNullOrWhiteSpace(tmpString)) ? null : (Int32?)Int32.Parse(tmpString);
                                }
                                else if (nameHelper.IsProperty("VersionRegister", tmpLocalName))
                                {
                                    propertyName = "VersionRegister";
                                    propertyType = typeof(String);
                                    tmpString = reader.ReadElementContentAsString();
                                    this.VersionRegister = tmpString;
                                }
                                else
                                {
                                    // An element name that matches no property stops parsing with
                                    // TagNotFound, naming the entity and the tag.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), startName, tmpLocalName);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // NhXmlReaderException passes through unchanged with its stack trace. Any
                    // other failure, such as a format or overflow error, is wrapped as InvalidCast
                    // with the raw text and the property details recorded above.
                    if (ex is NhXmlReaderException)
                        throw;
                    else
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), startName, tmpLocalName, tmpString, ex, propertyName, propertyType);
                }
            }
        }

        /// <summary>
        /// Throws when the helper gives no class name, because the root element needs one.
        /// </summary>
        public override String ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhExternalDevice));
            String typename = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(typename))
                throw new NhXmlReaderException(this.GetType(), typename);

            StringBuilder xmlBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xmlBuilder))
            {
                // Writes the version instruction, the root element, the child elements through
                // ToXml(writer), and then closes the document.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // FromXml(string) does not check this root name; it takes whatever first element
                // it finds.
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // Read only after the using block has disposed the writer, which flushes everything
            // written into the builder.
            string xml = xmlBuilder.ToString();
            if (String.IsNullOrWhiteSpace(xml))
                return null;
            else
                return xml;
        }

        /// <summary>
        /// Writes only the child elements, not an enclosing element, so the caller must open and
        /// close one around this call. Elements follow a fixed order, but FromXml accepts any order
        /// because it matches each child by name.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhExternalDevice));

            writer.WriteStartElement("Active");
            // bool.ToString gives True or False, which Boolean.Parse reads back.
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(this.BaseUuid.ToString());
            writer.WriteEndElement();

            // Nullable values are left out when null; reading into an existing object then keeps
            // its old value rather than clearing it.
            if (this.ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip O format keeps the DateTimeKind: UTC values end in Z, which
                // FromXml uses to restore UTC, while Unspecified values get no offset suffix.
                writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.ChangeUser.HasValue)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.ConfigVersionCounter.HasValue)
            {
                writer.WriteStartElement("ConfigVersionCounter");
                writer.WriteValue(this.ConfigVersionCounter.Value.ToString());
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

            // Identity fields are always written, even when they are empty GUIDs.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            // Only the GUID is written, taken from the attached device or from the stored field,
            // as DeviceGuid decides; the NhDevice object itself is not serialized.
            if (this.DeviceGuid.HasValue)
            {
                writer.WriteStartElement("Device");
                writer.WriteValue(this.DeviceGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.ExternalDeviceDetailsObject != null)
            {
                // The details object writes its own content inside this wrapper element, using the
                // same writer.
                writer.WriteStartElement("ExternalDeviceDetails");
                this.ExternalDeviceDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            // These string elements are written whether or not they hold text, and FromXml reads
            // them back as plain strings.
            writer.WriteStartElement("FirmwareVersion");
            writer.WriteValue(this.FirmwareVersion);
            writer.WriteEndElement();
            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();
            writer.WriteStartElement("VersionRegister");
            writer.WriteValue(this.VersionRegister);
            writer.WriteEndElement();
        }
    }
}
