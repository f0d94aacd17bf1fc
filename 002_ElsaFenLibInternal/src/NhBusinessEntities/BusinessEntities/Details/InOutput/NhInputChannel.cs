/*
 * Holds one input channel's settings and converts them to and from XML by hand. FromXml(string)
 * skips to the first element and hands the reader to FromXml(XmlReader). That method walks the
 * child elements, matches each one to a property through XmlNameHelper and parses it.
 * DefaultInputConfig and the Item subtypes parse their own subtrees. ToXml() opens a root element
 * and lets ToXml(XmlWriter) write the children. Equals and GetHashCode use the same fifteen
 * properties, which leave out ChannelDeviceType, DefaultCalculationType, DownSamplingFactor and
 * the two Instance properties.
 */
#region Usings

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// The XmlType namespace applies to XmlSerializer. The hand-written ToXml gets its root element
    /// name from XmlNameHelper.GetXmlClassname() for this type.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("InputChannel")]
    public class NhInputChannel : NhBaseEntity, IEquatable<NhInputChannel>
    {
        #region Private member variables

        /// <summary>
        /// Backing field for DefaultSensorInstance. FromXml never sets it, so after reading only
        /// the DefaultSensor Guid is filled.
        /// </summary>
        private NhSensor defaultSensorInstance;
        /// <summary>
        /// Backing field for DefaultUnitInstance. Like the sensor field, it is not filled by
        /// FromXml.
        /// </summary>
        private NhUnit defaultUnitInstance;

        #endregion

        #region XML serialized properties

        /// <summary>
        /// Always written by ToXml and read back with uint.Parse. Empty, negative or too-large text
        /// fails there and is reported as an InvalidCast NhXmlReaderException.
        /// </summary>
        [XmlElement] [CLSCompliant(false)] [XmlName("BlockSize")]
        public uint BlockSize
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable. ToXml only writes it when it has a value, and FromXml turns whitespace-only
        /// content back into null.
        /// </summary>
        [XmlElement] [XmlName("ChannelDeviceType")]
        public ChannelDeviceType? ChannelDeviceType
        {
            get;
            set;
        }

        /// <summary>
        /// Not nullable, so it is always written. Its text passes through the helper's enum name
        /// mapping in both directions: GetEnumXmlName when writing and GetEnumMember when reading.
        /// </summary>
        [XmlElement] [XmlName("DataType")]
        public InputChannelData DataType
        {
            get;
            set;
        }

        [XmlElement] [XmlName("DefaultCalculationType")]
        public TriggerValidatorCalculation? DefaultCalculationType
        {
            get;
            set;
        }

        /// <summary>
        /// Nested object with its own FromXml/ToXml. When null its element is omitted, and reading
        /// a document without it leaves the property as it was.
        /// </summary>
        [XmlElement] [XmlName("DefaultInputConfig")]
        public NhInputConfigDetails DefaultInputConfig
        {
            get;
            set;
        }

        /// <summary>
        /// Written as Guid.ToString() text and read back with Guid.Parse. Whitespace-only content
        /// means null.
        /// </summary>
        [XmlElement] [XmlName("DefaultLogicalInputChannelType")]
        public Guid? DefaultLogicalInputChannelType
        {
            get;
            set;
        }

        [XmlElement] [XmlName("DefaultReadOnly")]
        public bool? DefaultReadOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Either set directly or copied from DefaultSensorInstance.CurrentUuid when that property
        /// is assigned.
        /// </summary>
        [XmlElement] [XmlName("DefaultSensor")]
        public Guid? DefaultSensor
        {
            get;
            set;
        }

        /// <summary>
        /// Not serialized. It only feeds DefaultSensor, so code that reads a channel from XML has
        /// to resolve the sensor object from the Guid itself.
        /// </summary>
        [XmlIgnore]
        public NhSensor DefaultSensorInstance
        {
            get
            {
                return defaultSensorInstance;
            }
            set
            {
                // Assigning null clears the instance but keeps the previous DefaultSensor Guid.
                // For example, setting a sensor and then null still leaves that sensor's Guid to
                // be written and compared.
                defaultSensorInstance = value;
                if (defaultSensorInstance != null)
                {
                    DefaultSensor = defaultSensorInstance.CurrentUuid;
                }
            }
        }

        /// <summary>
        /// Not nullable, so it is always written. Unlike the nullable Guids, empty content makes
        /// Guid.Parse throw instead of yielding null.
        /// </summary>
        [XmlElement] [XmlName("DefaultUnit")]
        public Guid DefaultUnit
        {
            get;
            set;
        }

        [XmlIgnore]
        public NhUnit DefaultUnitInstance
        {
            get
            {
                return defaultUnitInstance;
            }
            set
            {
                // Same pattern as the sensor: a non-null unit overwrites DefaultUnit with its
                // CurrentUuid, and null leaves DefaultUnit untouched.
                defaultUnitInstance = value;
                if (defaultUnitInstance != null)
                {
                    DefaultUnit = defaultUnitInstance.CurrentUuid;
                }
            }
        }

        /// <summary>
        /// Written last among the scalars and read like the other uint values. It is not part of
        /// Equals or GetHashCode, so two channels that differ only here compare equal.
        /// </summary>
        [XmlElement] [CLSCompliant(false)] [XmlName("DownSamplingFactor")]
        public uint DownSamplingFactor
        {
            get;
            set;
        }

        /// <summary>
        /// Holds one channel-kind object. The element name decides the concrete type: FromXml maps
        /// the name through GetPropertyName, and ToXml picks the name by runtime type. Only these
        /// six types take part in either direction.
        /// </summary>
        [XmlElement("AnalogInputChannel", typeof(NhAnalogInputChannel))]
        [XmlElement("DigitalInputChannel", typeof(NhDigitalInputChannel))]
        [XmlElement("SimulatorChannel", typeof(NhSimulatorChannel))]
        [XmlElement("SpeedInputChannel", typeof(NhSpeedInputChannel))]
        [XmlElement("TemperatureInputChannel", typeof(NhTemperatureInputChannel))]
        [XmlElement("VibrationInputChannel", typeof(NhVibrationInputChannel))]
        [XmlName(typeof(NhAnalogInputChannel), "AnalogInputChannel")]
        [XmlName(typeof(NhSpeedInputChannel), "SpeedInputChannel")]
        [XmlName(typeof(NhTemperatureInputChannel), "TemperatureInputChannel")]
        [XmlName(typeof(NhVibrationInputChannel), "VibrationInputChannel")]
        [XmlName(typeof(NhSimulatorChannel), "SimulatorChannel")]
        [XmlName(typeof(NhDigitalInputChannel), "DigitalInputChannel")]
        public object Item
        {
            get;
            set;
        }

        [XmlElement] [CLSCompliant(false)] [XmlName("MaxSampleRate")]
        public uint MaxSampleRate
        {
            get;
            set;
        }

        [XmlElement] [CLSCompliant(false)] [XmlName("MinSampleRate")]
        public uint MinSampleRate
        {
            get;
            set;
        }

        [XmlElement] [CLSCompliant(false)] [XmlName("NoSamplesLiveValues")]
        public uint NoSamplesLiveValues
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike the other uint settings. It is omitted when null, and whitespace
        /// content reads back as null.
        /// </summary>
        [XmlElement] [CLSCompliant(false)] [XmlName("NumberOfBufferBlocks")]
        public uint? NumberOfBufferBlocks
        {
            get;
            set;
        }

        [XmlElement] [CLSCompliant(false)] [XmlName("PhysicalResolution")]
        public uint PhysicalResolution
        {
            get;
            set;
        }

        [XmlElement] [CLSCompliant(false)] [XmlName("SizeFilterBuffer")]
        public uint SizeFilterBuffer
        {
            get;
            set;
        }

        [XmlElement] [XmlName("UseForDemodulation")]
        public bool UseForDemodulation
        {
            get;
            set;
        }

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// Compares value properties one by one after the null and same-reference shortcuts.
        /// Nullable members use lifted == or Nullable.Equals, so two nulls match and a null never
        /// matches a value. DataType goes through object.Equals on boxed enums. DefaultInputConfig
        /// and Item depend on their own Equals overrides.
        /// </summary>
        public bool Equals(NhInputChannel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return
                (other.BlockSize == BlockSize) &&
                (other.NumberOfBufferBlocks == NumberOfBufferBlocks) &&
                (other.UseForDemodulation.Equals(UseForDemodulation)) &&
                object.Equals(other.DataType, DataType) &&
                (other.MinSampleRate == MinSampleRate) &&
                (other.MaxSampleRate == MaxSampleRate) &&
                (other.SizeFilterBuffer == SizeFilterBuffer) &&
                (other.PhysicalResolution == PhysicalResolution) &&
                (other.NoSamplesLiveValues == NoSamplesLiveValues) &&
                object.Equals(other.DefaultInputConfig, DefaultInputConfig) &&
                (other.DefaultUnit.Equals(DefaultUnit)) &&
                (other.DefaultSensor.Equals(DefaultSensor)) &&
                (other.DefaultReadOnly.Equals(DefaultReadOnly)) &&
                (other.DefaultLogicalInputChannelType.Equals(DefaultLogicalInputChannelType)) &&
                object.Equals(other.Item, Item);
        }

        /// <summary>
        /// The as cast yields null for any object that is not an NhInputChannel, and the typed
        /// Equals then returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return Equals(obj as NhInputChannel);
        }

        /// <summary>
        /// Combines the same fifteen properties that Equals compares by multiplying by 397 and
        /// XOR-ing, so equal channels produce equal hashes. A null Nullable hashes to 0, and the
        /// two reference members fall back to 0 explicitly. Every property shown has a public
        /// setter, so changing one after the channel is stored in a hashed collection changes its
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (((((((((((((BlockSize.GetHashCode()*397 ^ NumberOfBufferBlocks.GetHashCode())*397 ^
                    UseForDemodulation.GetHashCode())*397 ^ DataType.GetHashCode())*397 ^
                    MinSampleRate.GetHashCode())*397 ^ MaxSampleRate.GetHashCode())*397 ^
                    SizeFilterBuffer.GetHashCode())*397 ^ PhysicalResolution.GetHashCode())*397 ^
                    NoSamplesLiveValues.GetHashCode())*397 ^ (DefaultInputConfig != null ? DefaultInputConfig.GetHashCode() : 0))*397 ^
                    DefaultUnit.GetHashCode())*397 ^ DefaultSensor.GetHashCode())*397 ^
                    DefaultReadOnly.GetHashCode())*397 ^ DefaultLogicalInputChannelType.GetHashCode())*397 ^
                    (Item != null ? Item.GetHashCode() : 0);
        }

        #endregion

        #region Overrides of NhBaseEntity

        /// <summary>
        /// Null or whitespace input returns at once and leaves every property unchanged.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader reader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(reader);
                // Skips the declaration, comments and whitespace until the reader sits on a real
                // element; an element named xml in any casing is also skipped. For "<?xml
                // version=\"1.0\"?><InputChannel>…", the reader steps past the declaration node
                // and stops on InputChannel.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") &&
                       !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                // If no element was found, the reader is at EOF and not on an element, so the
                // overload below does nothing.
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// The reader must be positioned on this channel's start element; anything else, including
        /// an empty element, is a no-op. The method returns while still on the matching end
        /// element, so a parent loop has to read past it itself, as this class does after
        /// DefaultInputConfig and Item return.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Built for every call. It supplies the element-to-property matching for reading.
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhInputChannel));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals are declared outside the try so the catch can report the element,
                // raw text, member and target type that were being handled when parsing failed.
                string elementName = reader.LocalName;
                string value = string.Empty;
                string parentName = reader.LocalName;
                string member = string.Empty;
                Type valueType = null;

                try
                {
                    // Moves off the parent start element and any leading whitespace onto the first
                    // child node.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Each scalar branch uses ReadElementContentAsString, which already moves past
                    // the child's end tag, so only the else branch needs an explicit Read. When an
                    // element appears more than once, the last occurrence wins.
                    while (!reader.EOF)
                    {
                        // Empty children such as <BlockSize/> fail this test and are skipped by
                        // the else branch. Their properties keep their previous values, and even
                        // an unknown empty tag raises no error.
                        if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                        {
                            elementName = reader.LocalName;

                            if (xmlNameHelper.IsProperty("BlockSize", elementName))
                            {
                                member = "BlockSize";
                                valueType = typeof(uint);
                                // ReadElementContentAsString throws if the element contains child
                                // elements. That exception is wrapped by the catch below.
                                value = reader.ReadElementContentAsString();
                                // uint.Parse rejects "-1" and "4294967296" with a FormatException
                                // or OverflowException, which the catch turns into an InvalidCast
                                // error for BlockSize.
                                BlockSize = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("ChannelDeviceType", elementName))
                            {
                                member = "ChannelDeviceType";
                                valueType = typeof(ChannelDeviceType);
                                value = reader.ReadElementContentAsString();
                                // Blank content means no device type; any other text must map
                                // through the helper to an enum member.
                                ChannelDeviceType = string.IsNullOrWhiteSpace(value)
                                    ? (ChannelDeviceType?)null
                                    : xmlNameHelper.GetEnumMember<ChannelDeviceType>(value);
                            }
                            else if (xmlNameHelper.IsProperty("DataType", elementName))
                            {
                                member = "DataType";
                                valueType = typeof(InputChannelData);
                                value = reader.ReadElementContentAsString();
                                DataType = xmlNameHelper.GetEnumMember<InputChannelData>(value);
                            }
                            else if (xmlNameHelper.IsProperty("DefaultCalculationType", elementName))
                            {
                                member = "DefaultCalculationType";
                                valueType = typeof(TriggerValidatorCalculation);
                                value = reader.ReadElementContentAsString();
                                DefaultCalculationType = string.IsNullOrWhiteSpace(value)
                                    ? (TriggerValidatorCalculation?)null
                                    : xmlNameHelper.GetEnumMember<TriggerValidatorCalculation>(value);
                            }
                            else if (xmlNameHelper.IsProperty("DefaultInputConfig", elementName))
                            {
                                // A fresh object is created on each occurrence. The reader is
                                // still on the DefaultInputConfig start element, which is the
                                // position the nested FromXml expects.
                                DefaultInputConfig = new NhInputConfigDetails();
                                DefaultInputConfig.FromXml(reader);
                            }
                            else if (xmlNameHelper.IsProperty("DefaultLogicalInputChannelType", elementName))
                            {
                                member = "DefaultLogicalInputChannelType";
                                valueType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                DefaultLogicalInputChannelType = string.IsNullOrWhiteSpace(value)
                                    ? (Guid?)null
                                    : Guid.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("DefaultReadOnly", elementName))
                            {
                                member = "DefaultReadOnly";
                                valueType = typeof(bool);
                                value = reader.ReadElementContentAsString();
                                // bool.Parse accepts "True" or "false" in any casing but not "1".
                                // That matches ToXml, which writes bool.ToString() text.
                                DefaultReadOnly = string.IsNullOrWhiteSpace(value)
                                    ? (bool?)null
                                    : bool.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("DefaultSensor", elementName))
                            {
                                member = "DefaultSensor";
                                valueType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                DefaultSensor = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("DefaultUnit", elementName))
                            {
                                member = "DefaultUnit";
                                valueType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                // Non-nullable, so there is no blank-to-null shortcut: empty text
                                // throws and is wrapped.
                                DefaultUnit = Guid.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("DownSamplingFactor", elementName))
                            {
                                member = "DownSamplingFactor";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                DownSamplingFactor = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("Item", elementName))
                            {
                                // Maps the element name to one of the six channel kinds. Each case
                                // creates a new object and lets it consume its own subtree,
                                // starting on its start element.
                                switch (xmlNameHelper.GetPropertyName("Item", elementName))
                                {
                                    case "AnalogInputChannel":
                                        Item = new NhAnalogInputChannel();
                                        ((NhAnalogInputChannel)Item).FromXml(reader);
                                        break;
                                    case "DigitalInputChannel":
                                        Item = new NhDigitalInputChannel();
                                        ((NhDigitalInputChannel)Item).FromXml(reader);
                                        break;
                                    case "SimulatorChannel":
                                        Item = new NhSimulatorChannel();
                                        ((NhSimulatorChannel)Item).FromXml(reader);
                                        break;
                                    case "SpeedInputChannel":
                                        Item = new NhSpeedInputChannel();
                                        ((NhSpeedInputChannel)Item).FromXml(reader);
                                        break;
                                    case "TemperatureInputChannel":
                                        Item = new NhTemperatureInputChannel();
                                        ((NhTemperatureInputChannel)Item).FromXml(reader);
                                        break;
                                    case "VibrationInputChannel":
                                        Item = new NhVibrationInputChannel();
                                        ((NhVibrationInputChannel)Item).FromXml(reader);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (xmlNameHelper.IsProperty("MaxSampleRate", elementName))
                            {
                                member = "MaxSampleRate";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                MaxSampleRate = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("MinSampleRate", elementName))
                            {
                                member = "MinSampleRate";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                MinSampleRate = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("NoSamplesLiveValues", elementName))
                            {
                                member = "NoSamplesLiveValues";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                NoSamplesLiveValues = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("NumberOfBufferBlocks", elementName))
                            {
                                member = "NumberOfBufferBlocks";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                NumberOfBufferBlocks = string.IsNullOrWhiteSpace(value) ? (uint?)null : uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("PhysicalResolution", elementName))
                            {
                                member = "PhysicalResolution";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                PhysicalResolution = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("SizeFilterBuffer", elementName))
                            {
                                member = "SizeFilterBuffer";
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                SizeFilterBuffer = uint.Parse(value);
                            }
                            else if (xmlNameHelper.IsProperty("UseForDemodulation", elementName))
                            {
                                member = "UseForDemodulation";
                                valueType = typeof(bool);
                                value = reader.ReadElementContentAsString();
                                UseForDemodulation = bool.Parse(value);
                            }
                            else
                            {
                                // A non-empty child that matches no property aborts parsing. The
                                // catch rethrows this exception unchanged.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentName,
                                                               elementName, "", null, "", null);
                            }
                        }
                        else
                        {
                            // Reaching the end tag with the parent's local name finishes the
                            // channel and leaves the reader on that tag.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputChannel reached.");
                            }

                            // Advances one node past text, comments, whitespace, empty elements
                            // and the end tags left behind by nested FromXml calls.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions that already carry reader context pass through as they are, so
                    // nested failures are not wrapped twice.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Wraps any other failure with its context. For example,
                    // <BlockSize>abc</BlockSize> produces an InvalidCast error naming element
                    // BlockSize, value "abc", member "BlockSize" and type uint, with the
                    // FormatException as the inner exception.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentName,
                                                   elementName, value, ex, member, valueType);
                }
            }
        }

        /// <summary>
        /// Produces a complete XML document string. It throws if the helper gives no class name,
        /// because a root element cannot be opened without one.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhInputChannel));
            string xmlClassname = xmlNameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(GetType(), xmlClassname);
            }
            StringBuilder resultBuilder = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(resultBuilder))
            {
                // The declaration is written as a processing instruction named xml.
                // FromXml(string) steps over it because it is not an element node.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                // Closes the document. The using block then disposes the writer, which flushes
                // everything into resultBuilder, so the builder is only read after the block ends.
                writer.WriteEndDocument();
            }

            string result = resultBuilder.ToString();

            // An empty result is returned as null instead of an empty string.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Writes only the child elements; the caller must open and close the enclosing element, as
        /// ToXml() does here. Element names are literal strings, and nameHelper is used only to
        /// translate enum values. FromXml dispatches by name, so the order written here does not
        /// have to match any read order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhInputChannel));
            }

            writer.WriteStartElement("BlockSize");
            // Scalars are written as their ToString text, which the matching Parse call in FromXml
            // reads back.
            writer.WriteValue(BlockSize.ToString());
            writer.WriteEndElement();
            
            if (ChannelDeviceType.HasValue)
            {
                writer.WriteStartElement("ChannelDeviceType");
                // Enum values go through GetEnumXmlName here and are turned back by GetEnumMember
                // when reading.
                writer.WriteValue(nameHelper.GetEnumXmlName<ChannelDeviceType>(ChannelDeviceType.Value.ToString()));
                writer.WriteEndElement();
            }
            
            writer.WriteStartElement("DataType");
            writer.WriteValue(nameHelper.GetEnumXmlName<InputChannelData>(DataType.ToString()));
            writer.WriteEndElement();
            
            if (DefaultCalculationType.HasValue)
            {
                writer.WriteStartElement("DefaultCalculationType");
                writer.WriteValue(nameHelper.GetEnumXmlName<TriggerValidatorCalculation>(DefaultCalculationType.Value.ToString()));
                writer.WriteEndElement();
            }

            // The nested config writes its own children inside this wrapper element. A null config
            // writes nothing, and reading then leaves the property as it was.
            if (DefaultInputConfig != null)
            {
                writer.WriteStartElement("DefaultInputConfig");
                DefaultInputConfig.ToXml(writer);
                writer.WriteEndElement();
            }
            if (DefaultLogicalInputChannelType.HasValue)
            {
                writer.WriteStartElement("DefaultLogicalInputChannelType");
                writer.WriteValue(DefaultLogicalInputChannelType.Value.ToString());
                writer.WriteEndElement();
            }
            if (DefaultReadOnly.HasValue)
            {
                writer.WriteStartElement("DefaultReadOnly");
                // bool.ToString yields "True" or "False", both of which bool.Parse in FromXml
                // accepts.
                writer.WriteValue(DefaultReadOnly.Value.ToString());
                writer.WriteEndElement();
            }
            if (DefaultSensor.HasValue)
            {
                writer.WriteStartElement("DefaultSensor");
                writer.WriteValue(DefaultSensor.Value.ToString());
                writer.WriteEndElement();
            }
            
            // Always written because the property is not nullable, so FromXml always sees content
            // to pass to Guid.Parse.
            writer.WriteStartElement("DefaultUnit");
            writer.WriteValue(DefaultUnit.ToString());
            writer.WriteEndElement();
            
            writer.WriteStartElement("MaxSampleRate");
            writer.WriteValue(MaxSampleRate.ToString());
            writer.WriteEndElement();
            
            writer.WriteStartElement("MinSampleRate");
            writer.WriteValue(MinSampleRate.ToString());
            writer.WriteEndElement();
            
            writer.WriteStartElement("NoSamplesLiveValues");
            writer.WriteValue(NoSamplesLiveValues.ToString());
            writer.WriteEndElement();
            
            if (NumberOfBufferBlocks.HasValue)
            {
                writer.WriteStartElement("NumberOfBufferBlocks");
                writer.WriteValue(NumberOfBufferBlocks.Value.ToString());
                writer.WriteEndElement();
            }
            
            writer.WriteStartElement("PhysicalResolution");
            writer.WriteValue(PhysicalResolution.ToString());
            writer.WriteEndElement();
            
            writer.WriteStartElement("SizeFilterBuffer");
            writer.WriteValue(SizeFilterBuffer.ToString());
            writer.WriteEndElement();
            
            writer.WriteStartElement("UseForDemodulation");
            writer.WriteValue(UseForDemodulation.ToString());
            writer.WriteEndElement();
            
            // Written after UseForDemodulation, which does not matter because reading matches
            // children by name.
            writer.WriteStartElement("DownSamplingFactor");
            writer.WriteValue(DownSamplingFactor.ToString());
            writer.WriteEndElement();

            // The is test is already false for null. An Item whose type is none of these six
            // writes no element at all.
            if (Item is NhAnalogInputChannel && Item != null)
            {
                writer.WriteStartElement("AnalogInputChannel");
                ((NhAnalogInputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhDigitalInputChannel && Item != null)
            {
                writer.WriteStartElement("DigitalInputChannel");
                ((NhDigitalInputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhSimulatorChannel && Item != null)
            {
                writer.WriteStartElement("SimulatorChannel");
                ((NhSimulatorChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhSpeedInputChannel && Item != null)
            {
                writer.WriteStartElement("SpeedInputChannel");
                ((NhSpeedInputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhTemperatureInputChannel && Item != null)
            {
                writer.WriteStartElement("TemperatureInputChannel");
                ((NhTemperatureInputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhVibrationInputChannel && Item != null)
            {
                writer.WriteStartElement("VibrationInputChannel");
                ((NhVibrationInputChannel)Item).ToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
