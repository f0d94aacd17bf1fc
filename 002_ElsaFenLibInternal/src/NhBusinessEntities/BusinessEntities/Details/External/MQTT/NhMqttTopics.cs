/*
 * Holds fourteen optional MQTT topic strings and converts them to and from a flat XML element
 * whose children are named after the properties. ToXml() writes a root element named by
 * XmlNameHelper around the output of ToXml(writer), which writes each non-null topic in a fixed
 * order. FromXml(string) moves an XmlReader onto the first real element and passes it to
 * FromXml(reader), which accepts the children in any order. FromXml never clears a property, so
 * reading into an existing instance overwrites only the topics present in the XML. Equality and
 * hashing cover all fourteen strings.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT
{
    /// <summary>
    /// Every property is a plain string with no default, so a new instance has all fourteen topics
    /// null, and ToXml writes no child elements for it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MqttTopics")]
    public class NhMqttTopics : NhBaseEntity, IEquatable<NhMqttTopics>
    {
        #region XmlProperties

        /// <summary>
        /// Each XmlName value is the property name, and ToXml writes that same nameof text as the
        /// element name, so renaming a property changes the element name in the output.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(DeviceConfig))]
        public string DeviceConfig { get; set; }


        [XmlElement]
        [XmlName(nameof(JobConfig))]
        public string JobConfig { get; set; }


        [XmlElement]
        [XmlName(nameof(CharacteristicValueConfig))]
        public string CharacteristicValueConfig { get; set; }


        [XmlElement]
        [XmlName(nameof(MeasurementConfig))]
        public string MeasurementConfig { get; set; }


        [XmlElement]
        [XmlName(nameof(DeviceStatus))]
        public string DeviceStatus { get; set; }


        [XmlElement]
        [XmlName(nameof(JobData))]
        public string JobData { get; set; }


        [XmlElement]
        [XmlName(nameof(KpiData))]
        public string KpiData { get; set; }


        [XmlElement]
        [XmlName(nameof(TimeSignal))]
        public string TimeSignal { get; set; }


        [XmlElement]
        [XmlName(nameof(Classification))]
        public string Classification { get; set; }


        [XmlElement]
        [XmlName(nameof(KeepAlive))]
        public string KeepAlive { get; set; }


        [XmlElement]
        [XmlName(nameof(Command))]
        public string Command { get; set; }


        [XmlElement]
        [XmlName(nameof(CommandResponse))]
        public string CommandResponse { get; set; }


        [XmlElement]
        [XmlName(nameof(ServerError))]
        public string ServerError { get; set; }


        [XmlElement]
        [XmlName(nameof(Will))]
        public string Will { get; set; }

        #endregion

        #region Equality

        /// <summary>
        /// Compares all fourteen topics with ordinal string.Equals, where two nulls are equal and
        /// null differs from an empty string. Unlike Equals(object), it does not check the runtime
        /// type, so a derived instance can compare equal through this overload.
        /// </summary>
        public bool Equals(NhMqttTopics other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return string.Equals(DeviceConfig,            other.DeviceConfig)    &&
                   string.Equals(JobConfig,            other.JobConfig)    &&
                   string.Equals(CharacteristicValueConfig,            other.CharacteristicValueConfig)    &&
                   string.Equals(MeasurementConfig,            other.MeasurementConfig)    &&
                   string.Equals(DeviceStatus,            other.DeviceStatus)    &&
                   string.Equals(JobData,            other.JobData)    &&
                   string.Equals(KpiData,            other.KpiData)    &&
                   string.Equals(TimeSignal,            other.TimeSignal)    &&
                   string.Equals(Classification,            other.Classification)    &&
                   string.Equals(KeepAlive,            other.KeepAlive)    &&
                   string.Equals(Command,            other.Command)    &&
                   string.Equals(CommandResponse,            other.CommandResponse)    &&
                   string.Equals(ServerError,            other.ServerError)    &&
                   string.Equals(Will,                       other.Will);
        }
        /// <summary>
        /// Requires exactly the same runtime type before delegating, so a subclass instance and an
        /// instance of this class are unequal here even when every topic matches.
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhMqttTopics)obj);
        }
        /// <summary>
        /// Folds the topic hashes in the same order as Equals: the running value is multiplied by
        /// 397 and then XOR-ed with the next hash, with null counting as 0. Example: if only
        /// ServerError is set, with hash h, every earlier term is 0, so the value becomes h after
        /// ServerError and h * 397 ^ 0 = h * 397 after Will. If only Will is set, the result is
        /// Will's own hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ((((((((((((((DeviceConfig != null ? DeviceConfig.GetHashCode() : 0)                                * 397 ^
                (JobConfig != null ? JobConfig.GetHashCode() : 0))                                * 397 ^
                (CharacteristicValueConfig != null ? CharacteristicValueConfig.GetHashCode() : 0))                                * 397 ^
                (MeasurementConfig != null ? MeasurementConfig.GetHashCode() : 0))                                * 397 ^
                (DeviceStatus != null ? DeviceStatus.GetHashCode() : 0))                                * 397 ^
                (JobData != null ? JobData.GetHashCode() : 0))                                * 397 ^
                (KpiData != null ? KpiData.GetHashCode() : 0))                                * 397 ^
                (TimeSignal != null ? TimeSignal.GetHashCode() : 0))                                * 397 ^
                (Classification != null ? Classification.GetHashCode() : 0))                                * 397 ^
                (KeepAlive != null ? KeepAlive.GetHashCode() : 0))                                * 397 ^
                (Command != null ? Command.GetHashCode() : 0))                                * 397 ^
                (CommandResponse != null ? CommandResponse.GetHashCode() : 0))                                * 397 ^
                (ServerError != null ? ServerError.GetHashCode() : 0))                                * 397 ^
                (Will != null ? Will.GetHashCode() : 0));
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Null or whitespace-only input returns at once and leaves every property as it was.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                // A new reader sits before the first node, so the loop below must read forward
                // before FromXml(reader) can find the root element.
                var reader = XmlReader.Create(stringReader);

                // Skips the declaration, comments, whitespace and any element called xml in any
                // letter case, and stops on the first other element. Malformed input makes Read
                // throw an XmlException here, which is not wrapped, because no try block covers
                // this loop.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                    {
                        break;
                    }
                    reader.Read();
                }

                // If EOF ended the loop, the reader is not on an element and the call below sets
                // nothing.
                FromXml(reader);
            }
        }
        /// <summary>
        /// Expects the reader on the start tag of this object's element, whatever that element is
        /// named. A self-closing element or a non-element node makes the method do nothing.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMqttTopics));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // itemName, value, propertyName and propertyType are updated as each child is read
                // so that the catch block can report where the failure happened. elementName stays
                // fixed at the parent's name and is used to detect the closing tag.
                var itemName = reader.LocalName;
                var value = string.Empty;

                var elementName = reader.LocalName;
                var propertyName = string.Empty;
                Type propertyType = null;

                #region Read Class Properties

                try
                {
                    // Steps past the parent's start tag, then skips Whitespace nodes only. Other
                    // leading nodes are handled inside the loop.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Each non-empty child element is matched to a property and read with
                    // ReadElementContentAsString, which also moves past that child's end tag.
                    // Text, comments and end tags with other names fall into the else branch and
                    // are stepped over.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                itemName = reader.LocalName;
                                // Names are matched through XmlNameHelper.IsProperty rather than
                                // compared directly. propertyName and propertyType are set before
                                // the read so that a failing read is reported against this
                                // property.
                                if (nameHelper.IsProperty(nameof(DeviceConfig), itemName))
                                {
                                    propertyName = nameof(DeviceConfig);
                                    propertyType = typeof(string);
                                    // A child that contains nested elements makes
                                    // ReadElementContentAsString throw, and the catch below turns
                                    // that into an InvalidCast error for the property named just
                                    // above.
                                    value = reader.ReadElementContentAsString();
                                    DeviceConfig = value;
                                }
                                else if (nameHelper.IsProperty(nameof(JobConfig), itemName))
                                {
                                    propertyName = nameof(JobConfig);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    JobConfig = value;
                                }
                                else if (nameHelper.IsProperty(nameof(CharacteristicValueConfig), itemName))
                                {
                                    propertyName = nameof(CharacteristicValueConfig);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    CharacteristicValueConfig = value;
                                }
                                else if (nameHelper.IsProperty(nameof(MeasurementConfig), itemName))
                                {
                                    propertyName = nameof(MeasurementConfig);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    MeasurementConfig = value;
                                }
                                else if (nameHelper.IsProperty(nameof(DeviceStatus), itemName))
                                {
                                    propertyName = nameof(DeviceStatus);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    DeviceStatus = value;
                                }
                                else if (nameHelper.IsProperty(nameof(JobData), itemName))
                                {
                                    propertyName = nameof(JobData);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    JobData = value;
                                }
                                else if (nameHelper.IsProperty(nameof(KpiData), itemName))
                                {
                                    propertyName = nameof(KpiData);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    KpiData = value;
                                }
                                else if (nameHelper.IsProperty(nameof(TimeSignal), itemName))
                                {
                                    propertyName = nameof(TimeSignal);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    TimeSignal = value;
                                }
                                else if (nameHelper.IsProperty(nameof(Classification), itemName))
                                {
                                    propertyName = nameof(Classification);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    Classification = value;
                                }
                                else if (nameHelper.IsProperty(nameof(KeepAlive), itemName))
                                {
                                    propertyName = nameof(KeepAlive);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    KeepAlive = value;
                                }
                                else if (nameHelper.IsProperty(nameof(Command), itemName))
                                {
                                    propertyName = nameof(Command);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    Command = value;
                                }
                                else if (nameHelper.IsProperty(nameof(CommandResponse), itemName))
                                {
                                    propertyName = nameof(CommandResponse);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    CommandResponse = value;
                                }
                                else if (nameHelper.IsProperty(nameof(ServerError), itemName))
                                {
                                    propertyName = nameof(ServerError);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    ServerError = value;
                                }
                                else if (nameHelper.IsProperty(nameof(Will), itemName))
                                {
                                    propertyName = nameof(Will);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    Will = value;
                                }
                                
                                else
                                {
                                    // A non-empty child whose name matches none of the fourteen
                                    // properties aborts the read with TagNotFound, naming the
                                    // parent and the unknown child. Properties assigned before
                                    // that point keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                                                 GetType(), elementName,
                                                                 itemName);
                                }
                            }
                            else
                            {
                                // An empty child element such as <KeepAlive/> has no content to
                                // read, so the reader just moves on and the property keeps its
                                // current value.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only an end tag with the same local name as the starting element
                            // ends the read.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                            {
                                return;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhMqttTopics reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception xe)
                {
                    // Exceptions that are already NhXmlReaderException, such as TagNotFound, pass
                    // through unchanged. Anything else is wrapped as InvalidCast with the property
                    // being read and its type. If the read itself failed, value still holds the
                    // text of the previously read element.
                    if (xe is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), elementName,
                                                 itemName, value, xe, propertyName, propertyType);
                }
            }
            #endregion
        }
        /// <summary>
        /// Builds a whole document: the declaration, a root element named by GetXmlClassname, and
        /// the child elements from ToXml(writer). A blank class name throws before anything is
        /// written.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMqttTopics));
            var elementName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(elementName))
            {
                throw new NhXmlReaderException(GetType(), elementName);
            }

            var result = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(result))
            {
                // The declaration has to come before the root element. FromXml(string) skips it
                // when reading back.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // Passing null makes the overload below create its own XmlNameHelper.
                ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // The builder is read only after the using block, because disposing the writer flushes
            // its buffered output into it.
            var resultString = result.ToString();

            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            return resultString;
        }
        /// <summary>
        /// Writes only the child elements, not a root, so a caller embedding this object must
        /// supply the surrounding element, as ToXml() does. Each non-null topic becomes an element
        /// named by nameof, in declaration order. A null topic produces no element, and FromXml
        /// then leaves that property as it is. The helper is created when the caller omits it, but
        /// the element names written here do not come from it.
        /// </summary>
        public override void ToXml(XmlWriter writer,
                                    XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMqttTopics));
            }

            if (DeviceConfig != null)
            {
                writer.WriteStartElement(nameof(DeviceConfig));
                writer.WriteValue(DeviceConfig);
                writer.WriteEndElement();
            }

            if (JobConfig != null)
            {
                writer.WriteStartElement(nameof(JobConfig));
                writer.WriteValue(JobConfig);
                writer.WriteEndElement();
            }

            if (CharacteristicValueConfig != null)
            {
                writer.WriteStartElement(nameof(CharacteristicValueConfig));
                writer.WriteValue(CharacteristicValueConfig);
                writer.WriteEndElement();
            }

            if (MeasurementConfig != null)
            {
                writer.WriteStartElement(nameof(MeasurementConfig));
                writer.WriteValue(MeasurementConfig);
                writer.WriteEndElement();
            }

            if (DeviceStatus != null)
            {
                writer.WriteStartElement(nameof(DeviceStatus));
                writer.WriteValue(DeviceStatus);
                writer.WriteEndElement();
            }

            if (JobData != null)
            {
                writer.WriteStartElement(nameof(JobData));
                writer.WriteValue(JobData);
                writer.WriteEndElement();
            }

            if (KpiData != null)
            {
                writer.WriteStartElement(nameof(KpiData));
                writer.WriteValue(KpiData);
                writer.WriteEndElement();
            }

            if (TimeSignal != null)
            {
                writer.WriteStartElement(nameof(TimeSignal));
                writer.WriteValue(TimeSignal);
                writer.WriteEndElement();
            }

            if (Classification != null)
            {
                writer.WriteStartElement(nameof(Classification));
                writer.WriteValue(Classification);
                writer.WriteEndElement();
            }

            if (KeepAlive != null)
            {
                writer.WriteStartElement(nameof(KeepAlive));
                writer.WriteValue(KeepAlive);
                writer.WriteEndElement();
            }

            if (Command != null)
            {
                writer.WriteStartElement(nameof(Command));
                writer.WriteValue(Command);
                writer.WriteEndElement();
            }

            if (CommandResponse != null)
            {
                writer.WriteStartElement(nameof(CommandResponse));
                writer.WriteValue(CommandResponse);
                writer.WriteEndElement();
            }

            if (ServerError != null)
            {
                writer.WriteStartElement(nameof(ServerError));
                writer.WriteValue(ServerError);
                writer.WriteEndElement();
            }

            if (Will != null)
            {
                writer.WriteStartElement(nameof(Will));
                writer.WriteValue(Will);
                writer.WriteEndElement();
            }
            
        }
        #endregion
    }
}
