/*
 * Holds one logical input channel entity with its scalar settings, audit stamps and links to
 * related entities, and converts it to and from a flat XML form. Each link is kept both as a
 * related object and as a bare Guid in a private field. The *Guid properties read the object's
 * CurrentUuid when an object is attached and the field otherwise. ToXml writes scalar values plus
 * only the ids of linked entities, and FromXml reads that form back, building each linked object
 * through its own FromXml. CopyPropertiesFrom moves the same state, including the fallback ids,
 * from one instance to another.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Base;
    using Exceptions;
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

    /// <summary>
    /// The auto generated business entity definition for the NhLogicalInputChannel class.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    public class NhLogicalInputChannel: NhBaseUuidEntity, INhActiveEntity, INhNameEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// The private field for the AdditionalInfoGuid property.
        /// </summary>
        private Guid? additionalInfoGuid = null;

        /// <summary>
        /// The private field for the DeviceGuid property.
        /// </summary>
        private Guid? deviceGuid = null;

        /// <summary>
        /// The private field for the ExternalSourceGuid property.
        /// </summary>
        private Guid? externalSourceGuid = null;

        /// <summary>
        /// The private field for the InputConfigGuid property.
        /// </summary>
        private Guid? inputConfigGuid = null;

        /// <summary>
        /// The private field for the LogicalInputChannelTypeGuid property.
        /// </summary>
        private Guid? logicalInputChannelTypeGuid = null;

        /// <summary>
        /// The private field for the UnitGuid property.
        /// </summary>
        private Guid? unitGuid = null;

        /// <summary>
        /// Gets or sets the unit id for this logical input channel.
        /// </summary>
        [XmlIgnore()]
        public virtual Int64 UnitId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NhLogicalInputChannel"/> class.
        /// </summary>
        public NhLogicalInputChannel(): base()
        {
            // MeasurementConfigs starts as an empty list so callers can add to it without a null
            // check; neither FromXml nor CopyPropertiesFrom touches it, so it keeps whatever this
            // instance already holds.
            this.MeasurementConfigs = new List<NhMeasurementConfig>();
        }

        /// <summary>
        /// Gets or sets the Active property.
        /// </summary>
        [XmlElement()]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Gets or sets the ChangeDate property.
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the ChangeUserString property.
        /// </summary>
        [XmlIgnore()]
        public virtual string ChangeUserString
        {
            // Yields the audit user id as lowercase Guid text, or null when ChangeUser is unset;
            // the XML serializer skips this property because of XmlIgnore.
            get { return (this.ChangeUser == null) ? null : this.ChangeUser.ToString().ToLower(); }
            // Only non-blank text that Guid.TryParse accepts replaces ChangeUser; blank or
            // malformed input such as "abc" is dropped silently and the previous value stays, so
            // this setter can never clear ChangeUser to null.
            set { Guid parsedGuid; if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out parsedGuid)) { this.ChangeUser = parsedGuid; } }
        }

        /// <summary>
        /// Gets or sets the ChangeUser property.
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Gets or sets the CreateDate property.
        /// </summary>
        [XmlElement()]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the CreateUserString property.
        /// </summary>
        [XmlIgnore()]
        public virtual string CreateUserString
        {
            // Same conversion as ChangeUserString, applied to CreateUser: null when unset,
            // otherwise the Guid text in lowercase.
            get { return (this.CreateUser == null) ? null : this.CreateUser.ToString().ToLower(); }
            // As with ChangeUserString, blank or unparseable text is ignored, leaving CreateUser
            // unchanged rather than null.
            set { Guid parsedGuid; if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out parsedGuid)) { this.CreateUser = parsedGuid; } }
        }

        /// <summary>
        /// Gets or sets the CreateUser property.
        /// </summary>
        [XmlElement()]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// Gets or sets the FirmwareVersion property.
        /// </summary>
        [XmlElement()]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the Name property.
        /// </summary>
        [XmlElement()]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the Offset property.
        /// </summary>
        [XmlElement()]
        [XmlName("Offset")]
        public virtual double Offset { get; set; }

        /// <summary>
        /// Gets or sets the Scale property.
        /// </summary>
        [XmlElement()]
        [XmlName("Scale")]
        public virtual double Scale { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalInfo property.
        /// </summary>
        [XmlIgnore()]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        /// <summary>
        /// Gets or sets the Device property.
        /// </summary>
        [XmlIgnore()]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        /// <summary>
        /// Gets or sets the ExternalSource property.
        /// </summary>
        [XmlIgnore()]
        [XmlName("ExternalSource")]
        public virtual NhExternalSource ExternalSource { get; set; }

        /// <summary>
        /// Gets or sets the InputConfig property.
        /// </summary>
        [XmlIgnore()]
        [XmlName("InputConfig")]
        public virtual NhInputConfig InputConfig { get; set; }

        /// <summary>
        /// Gets or sets the LogicalInputChannelType property.
        /// </summary>
        [XmlIgnore()]
        [XmlName("LogicalInputChannelType")]
        public virtual NhLogicalInputChannelType LogicalInputChannelType { get; set; }

        /// <summary>
        /// Gets or sets the MeasurementConfigs property.
        /// </summary>
        [XmlIgnore()]
        public virtual IList<NhMeasurementConfig> MeasurementConfigs { get; set; }

        /// <summary>
        /// Gets or sets the Unit property.
        /// </summary>
        [XmlIgnore()]
        [XmlName("DisplayUnit")]
        public virtual Guid Unit { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalInfoGuid property.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            // The attached AdditionalInfo object wins over the private additionalInfoGuid field;
            // the field only matters while no object is attached, for instance after XmlSerializer
            // reads this entity, since it fills this property from the AdditionalInfo element and
            // skips the ignored object property.
            get { return ((this.AdditionalInfo == null)? this.additionalInfoGuid: this.AdditionalInfo.CurrentUuid); }
            set
            {
                // The field is always updated, so the id survives if the object is later detached
                // by setting AdditionalInfo to null.
                this.additionalInfoGuid = value;
                // A null value leaves an attached object's CurrentUuid untouched, so after
                // assigning null the getter still returns the object's id, not null.
                if (this.AdditionalInfo != null && value.HasValue)
                {
                    // Writing through keeps object and id in agreement: with an attached object
                    // whose CurrentUuid is A, assigning B makes both the object and the getter
                    // report B.
                    this.AdditionalInfo.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Gets or sets the DeviceGuid property.
        /// </summary>
        [XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            // Same scheme as AdditionalInfoGuid: the attached Device's CurrentUuid takes
            // precedence and deviceGuid is the fallback while Device is null.
            get { return ((this.Device == null)? this.deviceGuid: this.Device.CurrentUuid); }
            set
            {
                this.deviceGuid = value;
                // Null never reaches the Device object; only a concrete id is pushed into its
                // CurrentUuid.
                if (this.Device != null && value.HasValue)
                {
                    this.Device.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ExternalSourceGuid property.
        /// </summary>
        [XmlElement("ExternalSource")]
        public virtual Guid? ExternalSourceGuid
        {
            // ExternalSource follows the same object-first, field-second lookup as the other link
            // ids.
            get { return ((this.ExternalSource == null)? this.externalSourceGuid: this.ExternalSource.CurrentUuid); }
            set
            {
                this.externalSourceGuid = value;
                // The field is stored first, then mirrored into an attached ExternalSource only
                // when the value is non-null.
                if (this.ExternalSource != null && value.HasValue)
                {
                    this.ExternalSource.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Gets or sets the InputConfigGuid property.
        /// </summary>
        [XmlElement("InputConfig")]
        public virtual Guid? InputConfigGuid
        {
            // Returns the attached InputConfig's CurrentUuid when present, otherwise
            // inputConfigGuid, so ToXml emits an InputConfig element whenever either source holds
            // an id.
            get { return ((this.InputConfig == null)? this.inputConfigGuid: this.InputConfig.CurrentUuid); }
            set
            {
                this.inputConfigGuid = value;
                // Pushes a non-null id into the attached InputConfig; with no object attached only
                // the field changes.
                if (this.InputConfig != null && value.HasValue)
                {
                    this.InputConfig.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Gets or sets the LogicalInputChannelTypeGuid property.
        /// </summary>
        [XmlElement("LogicalInputChannelType")]
        public virtual Guid? LogicalInputChannelTypeGuid
        {
            // The attached LogicalInputChannelType's CurrentUuid overrides
            // logicalInputChannelTypeGuid whenever the object is present.
            get { return ((this.LogicalInputChannelType == null)? this.logicalInputChannelTypeGuid: this.LogicalInputChannelType.CurrentUuid); }
            set
            {
                this.logicalInputChannelTypeGuid = value;
                // Mirrors a concrete id into the attached type object; null only changes the
                // fallback field.
                if (this.LogicalInputChannelType != null && value.HasValue)
                {
                    this.LogicalInputChannelType.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

        /// <summary>
        /// Gets or sets the UnitGuid property.
        /// </summary>
        [XmlElement("DisplayUnit")]
        public virtual Guid? UnitGuid
        {
            // Unit is a non-nullable Guid, so this getter always returns a value, and unlike the
            // other link ids it reads the Unit property rather than its private field.
            get { var helper = this.Unit; return helper; }
            set 
            { 
                this.unitGuid = value;
                // Only a concrete value reaches Unit; assigning null leaves Unit as it was.
                if (value.HasValue) { this.Unit = value.GetValueOrDefault(); } 
            }
        }

        /// <summary>
        /// Copies all writeable public properties and the stored reference Guids from the parameter object to this object.
        /// </summary>
        /// <param name="objectCopyFrom">The object to copy from.</param>
        public virtual void CopyPropertiesFrom(NhLogicalInputChannel objectCopyFrom)
        {
            // objectCopyFrom must be non-null, since every member is read from it directly.
            this.Active = objectCopyFrom.Active;
            // BaseUuid and CurrentUuid are copied too, so both instances end up carrying the same
            // ids.
            this.BaseUuid = objectCopyFrom.BaseUuid;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.FirmwareVersion = objectCopyFrom.FirmwareVersion;
            this.Name = objectCopyFrom.Name;
            this.Offset = objectCopyFrom.Offset;
            this.Scale = objectCopyFrom.Scale;
            // Linked objects are assigned by reference, so afterwards both instances share them; a
            // *Guid setter on either instance then writes into the same object's CurrentUuid.
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this.Device = objectCopyFrom.Device;
            this.ExternalSource = objectCopyFrom.ExternalSource;
            this.InputConfig = objectCopyFrom.InputConfig;
            this.LogicalInputChannelType = objectCopyFrom.LogicalInputChannelType;
            this.Unit = objectCopyFrom.Unit;
            // The fallback ids are copied as fields instead of through the *Guid setters, which
            // would push each id into the just-assigned linked object and could overwrite its
            // CurrentUuid; a target whose link object is null then reports the same fallback id as
            // the source.
            this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            this.deviceGuid = objectCopyFrom.deviceGuid;
            this.externalSourceGuid = objectCopyFrom.externalSourceGuid;
            this.inputConfigGuid = objectCopyFrom.inputConfigGuid;
            this.logicalInputChannelTypeGuid = objectCopyFrom.logicalInputChannelTypeGuid;
        }
 
        /// <summary>
        /// Load an object of type NhLogicalInputChannel from an XML string.
        /// </summary>
        /// <param name="xml">The XML string containing the data of this object type.</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input is a no-op: nothing on this instance changes and no
            // exception is thrown.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (TextReader stringReader = new StringReader(xml))
            {
                // A new XmlReader starts before the first node, so the loop below always calls
                // Read at least once.
                var reader = XmlReader.Create(stringReader);
                // Skips the declaration, comments and whitespace until the first element not named
                // xml in any casing; if the input holds no element the loop stops at EOF, and the
                // reader overload then finds no element and changes nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                // The reader arrives positioned on the root element, which is the position the
                // reader overload starts from.
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Load an object of type NhLogicalInputChannel from an XML reader.
        /// </summary>
        /// <param name="reader">The XML reader that gives access to the data of this object type.</param>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhLogicalInputChannel));
            // Only a non-empty element is read; for a self-closing element such as <Device/> or
            // any other node type nothing changes.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // tagName, valueToParse, lastPropertyName and lastPropertyType record the current
                // step so the catch block can report which tag and raw text failed; lastElement
                // keeps the outer tag name, whose end tag ends the loop.
                var tagName = reader.LocalName;
                var valueToParse = string.Empty;
                var lastElement = reader.LocalName;
                var lastPropertyName = string.Empty;
                Type lastPropertyType = null;
                try
                {
                    // Steps inside the element and past whitespace so that the first real child or
                    // text decides which of the two forms follows.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text directly under the element is the id-only form a parent's ToXml writes,
                    // such as an element holding just a Guid: the entity takes that Guid as
                    // CurrentUuid and is flagged with MustLoadFromDatabase, and no other member is
                    // read.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        // Text that is not a Guid makes Guid.Parse throw, which the catch block
                        // wraps as an InvalidCast reader exception.
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        // Otherwise the element holds child elements, each dispatched by tag name
                        // until the outer end tag appears; matching is by name, so child order
                        // does not matter.
                        while (!reader.EOF)
                        {
                            // Text, end tags, other non-element nodes and any tag on the ignore
                            // list are stepped over one node at a time.
                            if (reader.NodeType != XmlNodeType.Element || NhBusinessEntitiesXmlNames.NhLogicalInputChannelNames.Ignore(reader.LocalName))
                            {
                                // Only the end tag whose name equals the outer element returns;
                                // end tags of children, such as one left after a nested FromXml
                                // call, are simply skipped.
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == lastElement)
                                        return;
                                if (reader.EOF)
                                    throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannel reached.");
                                reader.Read();
                            }
                            else if (!reader.IsEmptyElement)
                            {
                            // ReadElementContentAsString in each scalar branch consumes the whole
                            // child element and leaves the reader on the following node, so no
                            // extra Read is needed after a match.
                            tagName = reader.LocalName;
                            if (nameHelper.IsProperty("Active", tagName))
                            {
                                lastPropertyName = "Active"; lastPropertyType = typeof(bool);
                                valueToParse = reader.ReadElementContentAsString();
                                // bool.Parse accepts True and False in any casing, which covers
                                // the Boolean.ToString output that ToXml writes.
                                this.Active = bool.Parse(valueToParse);
                            }
                            else if (nameHelper.IsProperty("AdditionalInfo", tagName))
                            {
                                // A new NhAdditionalInfo replaces any attached one and reads the
                                // child element through its own FromXml; AdditionalInfoGuid then
                                // reports that object's CurrentUuid.
                                this.AdditionalInfo = new NhAdditionalInfo();
                                this.AdditionalInfo.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("BaseUuid", tagName))
                            {
                                lastPropertyName = "BaseUuid"; lastPropertyType = typeof(Guid);
                                valueToParse = reader.ReadElementContentAsString();
                                // Unlike the nullable audit stamps, BaseUuid and CurrentUuid
                                // require Guid text; blank content makes Guid.Parse throw, and the
                                // catch reports it with this property's name.
                                this.BaseUuid = Guid.Parse(valueToParse);
                            }
                            else if (nameHelper.IsProperty("ChangeDate", tagName))
                            {
                                lastPropertyName = "ChangeDate"; lastPropertyType = typeof(DateTime);
                                valueToParse = reader.ReadElementContentAsString();
                                // Blank content yields null; other text is parsed with the
                                // invariant culture, so the result does not depend on the
                                // machine's culture settings.
                                this.ChangeDate = (string.IsNullOrWhiteSpace(valueToParse))? (DateTime?)null: DateTime.Parse(valueToParse, CultureInfo.InvariantCulture);
                                // A trailing Z marks UTC, which DateTime.Parse converts to local
                                // time; ToUniversalTime converts it back, so a UTC value written
                                // by ToXml in the O format is restored as UTC instead of shifted
                                // to local time.
                                if (valueToParse.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (this.ChangeDate != null) { this.ChangeDate = ((DateTime)this.ChangeDate).ToUniversalTime(); }
                                }
                            }
                            else if (nameHelper.IsProperty("ChangeUser", tagName))
                            {
                                lastPropertyName = "ChangeUser"; lastPropertyType = typeof(Guid);
                                valueToParse = reader.ReadElementContentAsString();
                                // Blank content such as <ChangeUser></ChangeUser> clears
                                // ChangeUser to null; only the self-closing form is skipped by the
                                // outer branch.
                                this.ChangeUser = (string.IsNullOrWhiteSpace(valueToParse))? (Guid?)null : Guid.Parse(valueToParse);
                            }
                            else if (nameHelper.IsProperty("CreateDate", tagName))
                            {
                                lastPropertyName = "CreateDate"; lastPropertyType = typeof(DateTime);
                                valueToParse = reader.ReadElementContentAsString();
                                // CreateDate follows the same parsing and UTC handling as
                                // ChangeDate.
                                this.CreateDate = (string.IsNullOrWhiteSpace(valueToParse))? (DateTime?)null: DateTime.Parse(valueToParse, CultureInfo.InvariantCulture);
                                if (valueToParse.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (this.CreateDate != null) { this.CreateDate = ((DateTime)this.CreateDate).ToUniversalTime(); }
                                }
                            }
                            else if (nameHelper.IsProperty("CreateUser", tagName))
                            {
                                lastPropertyName = "CreateUser"; lastPropertyType = typeof(Guid);
                                valueToParse = reader.ReadElementContentAsString();
                                // Blank content clears CreateUser to null, matching the ChangeUser
                                // branch.
                                this.CreateUser = (string.IsNullOrWhiteSpace(valueToParse))? (Guid?)null : Guid.Parse(valueToParse);
                            }
                            else if (nameHelper.IsProperty("CurrentUuid", tagName))
                            {
                                lastPropertyName = "CurrentUuid"; lastPropertyType = typeof(Guid);
                                valueToParse = reader.ReadElementContentAsString();
                                // A CurrentUuid child sets the id without setting
                                // MustLoadFromDatabase, unlike the bare-text form handled before
                                // this loop.
                                this.CurrentUuid = Guid.Parse(valueToParse);
                            }
                            else if (nameHelper.IsProperty("Device", tagName))
                            {
                                // Replaces any attached Device with one built from the child
                                // element; deviceGuid is left as it is, but DeviceGuid now reads
                                // from the new object.
                                this.Device = new NhDevice();
                                this.Device.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("ExternalSource", tagName))
                            {
                                // ExternalSource is rebuilt the same way from its own child
                                // element.
                                this.ExternalSource = new NhExternalSource();
                                this.ExternalSource.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("FirmwareVersion", tagName))
                            {
                                lastPropertyName = "FirmwareVersion"; lastPropertyType = typeof(string);
                                valueToParse = reader.ReadElementContentAsString();
                                // String properties take the element text as is, without trimming;
                                // <FirmwareVersion></FirmwareVersion> gives an empty string.
                                this.FirmwareVersion = valueToParse;
                            }
                            else if (nameHelper.IsProperty("InputConfig", tagName))
                            {
                                // InputConfig is replaced by an object parsed from the child
                                // element.
                                this.InputConfig = new NhInputConfig();
                                this.InputConfig.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("LogicalInputChannelType", tagName))
                            {
                                // LogicalInputChannelType is replaced by an object parsed from the
                                // child element.
                                this.LogicalInputChannelType = new NhLogicalInputChannelType();
                                this.LogicalInputChannelType.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("Name", tagName))
                            {
                                lastPropertyName = "Name"; lastPropertyType = typeof(string);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Name = valueToParse;
                            }
                            else if (nameHelper.IsProperty("Offset", tagName))
                            {
                                lastPropertyName = "Offset"; lastPropertyType = typeof(double);
                                valueToParse = reader.ReadElementContentAsString();
                                // Invariant parsing expects a dot as the decimal separator,
                                // matching ToXml, so "1.5" reads as 1.5 whatever the current
                                // culture.
                                this.Offset = double.Parse(valueToParse, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty("Scale", tagName))
                            {
                                lastPropertyName = "Scale"; lastPropertyType = typeof(double);
                                valueToParse = reader.ReadElementContentAsString();
                                // Scale uses the same culture-independent parsing as Offset.
                                this.Scale = double.Parse(valueToParse, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty("Unit", tagName))
                            {
                                lastPropertyName = "Unit"; lastPropertyType = typeof(Guid);
                                valueToParse = reader.ReadElementContentAsString();
                                // The element named Unit, the one ToXml writes, is parsed as a
                                // required Guid.
                                this.Unit = Guid.Parse(valueToParse);
                            }
                            else
                            {
                                // A tag that matches no property and is not on the ignore list
                                // aborts the load with TagNotFound; the catch block rethrows it
                                // unchanged.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), lastElement, tagName, string.Empty);
                            }
                            }
                            else
                            {
                                // Self-closing child elements are skipped, so <Name/> leaves Name
                                // at its current value instead of making it empty.
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Reader exceptions raised above, including TagNotFound, pass through
                    // unchanged so their kind is kept.
                    if (exc is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Any other failure, such as a FormatException from a parse call, is wrapped
                    // as InvalidCast with the outer element, the tag, the raw text and the last
                    // scalar property attempted; the original exception is handed to it as well.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), lastElement, tagName, valueToParse, exc, lastPropertyName, lastPropertyType);
                }
            }
        }

        /// <summary>
        /// Save an object of type NhLogicalInputChannel to an XML string.
        /// </summary>
        /// <returns>The new XML string representing this object.</returns>
        public override string ToXml()
        {
            // The root element name comes from the name helper; a blank name throws an
            // NhXmlReaderException before any output is built.
            var nameHelper = new XmlNameHelper(typeof(NhLogicalInputChannel));
            var xmlClassName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }
            var builder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                // Writes the version declaration as a processing instruction, which
                // FromXml(string) steps over while looking for the first element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Called without a name helper, so the writer overload creates its own.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The using block has disposed the writer by now, so all output has been flushed into
            // the builder.
            var returnValue = builder.ToString();
            // A blank result is returned as null instead of an empty string.
            if (string.IsNullOrWhiteSpace(returnValue))
            {
                return null;
            }
            return returnValue;
        }

        /// <summary>
        /// Save an object of type NhLogicalInputChannel to an XML writer.
        /// </summary>
        /// <param name="writer">The XML writer that can be used to save the data of this object type to a string.</param>
        /// <param name="nameHelper">The name helper that supports alternate XML names for the properties of this object type.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhLogicalInputChannel));
            }
            // Child elements are written under fixed names in a fixed order; Active becomes True
            // or False, which bool.Parse reads back.
            writer.WriteStartElement("Active"); writer.WriteValue(this.Active.ToString()); writer.WriteEndElement();
            // Each link is written as its id only, taken from its *Guid getter, so an attached
            // object's CurrentUuid wins over the fallback field; the element is omitted when
            // neither has an id.
            if (this.AdditionalInfoGuid.HasValue) { writer.WriteStartElement("AdditionalInfo"); writer.WriteValue(this.AdditionalInfoGuid.Value.ToString()); writer.WriteEndElement(); }
            // BaseUuid is written unconditionally because it is not nullable, and CurrentUuid is
            // likewise below.
            writer.WriteStartElement("BaseUuid"); writer.WriteValue(this.BaseUuid.ToString()); writer.WriteEndElement();
            // Dates use the round-trip O format with the invariant culture; a UTC value ends in Z,
            // which FromXml uses to restore UTC.
            if (this.ChangeDate.HasValue) { writer.WriteStartElement("ChangeDate"); writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture)); writer.WriteEndElement(); }
            // Null audit users and dates are left out rather than written as empty elements.
            if (this.ChangeUser.HasValue) { writer.WriteStartElement("ChangeUser"); writer.WriteValue(this.ChangeUser.Value.ToString()); writer.WriteEndElement(); }
            if (this.CreateDate.HasValue) { writer.WriteStartElement("CreateDate"); writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture)); writer.WriteEndElement(); }
            if (this.CreateUser.HasValue) { writer.WriteStartElement("CreateUser"); writer.WriteValue(this.CreateUser.Value.ToString()); writer.WriteEndElement(); }
            writer.WriteStartElement("CurrentUuid"); writer.WriteValue(this.CurrentUuid.ToString()); writer.WriteEndElement();
            // Device appears only when DeviceGuid has a value, from the attached object or the
            // fallback field.
            if (this.DeviceGuid.HasValue) { writer.WriteStartElement("Device"); writer.WriteValue(this.DeviceGuid.Value.ToString()); writer.WriteEndElement(); }
            if (this.ExternalSourceGuid.HasValue) { writer.WriteStartElement("ExternalSource"); writer.WriteValue(this.ExternalSourceGuid.Value.ToString()); writer.WriteEndElement(); }
            writer.WriteStartElement("FirmwareVersion"); writer.WriteValue(this.FirmwareVersion); writer.WriteEndElement();
            if (this.InputConfigGuid.HasValue) { writer.WriteStartElement("InputConfig"); writer.WriteValue(this.InputConfigGuid.Value.ToString()); writer.WriteEndElement(); }
            if (this.LogicalInputChannelTypeGuid.HasValue) { writer.WriteStartElement("LogicalInputChannelType"); writer.WriteValue(this.LogicalInputChannelTypeGuid.Value.ToString()); writer.WriteEndElement(); }
            writer.WriteStartElement("Name"); writer.WriteValue(this.Name); writer.WriteEndElement();
            // Offset and Scale use the invariant culture, so 1.5 is written as "1.5" regardless of
            // the current culture, matching the invariant parse in FromXml.
            writer.WriteStartElement("Offset"); writer.WriteValue(this.Offset.ToString(CultureInfo.InvariantCulture)); writer.WriteEndElement();
            writer.WriteStartElement("Scale"); writer.WriteValue(this.Scale.ToString(CultureInfo.InvariantCulture)); writer.WriteEndElement();
            // Unit is written under the element name Unit from its non-nullable property, so it
            // appears in every output.
            writer.WriteStartElement("Unit"); writer.WriteValue(this.Unit.ToString()); writer.WriteEndElement();
        }
    }
}
