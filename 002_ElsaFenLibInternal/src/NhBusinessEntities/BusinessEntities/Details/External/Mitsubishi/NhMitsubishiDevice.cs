/*
 * Holds a device's network and station numbers, transfer mode and version fields, plus one
 * connection object in Item, which is either an NhEthernet or an NhMitsubishiDeviceRs485. The XML
 * round trip follows the same hand-written pattern as the other entities. FromXml(reader) sends
 * each child element either to a scalar parser or, for Ethernet and RS485, to a newly created
 * connection object that reads its own subtree. ToXml(writer) writes the scalars, then wraps the
 * connection object's output in an Ethernet or RS485 element. Equality and hashing use the two
 * numbers, TransferMode and Item.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Text;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MitsubishiDevice")]
     public class NhMitsubishiDevice : NhBaseEntity, IEquatable<NhMitsubishiDevice>
    {
        #region XmlProperties
        [XmlElement]
        [XmlName(nameof(NetworkNumber))]
        public int? NetworkNumber { get; set; }

        [XmlElement]
        [XmlName(nameof(StationNumber))]
        public int? StationNumber { get; set; }

        /// <summary>
        /// Gets or sets the transfer mode.
        /// </summary>
        [XmlElement]
        [XmlName(nameof(TransferMode))]
        public TransferMode TransferMode { get; set; }

        /// <summary>
        /// Carries two XmlName attributes, OutputConfigVersion and ConfigVersionCounter. FromXml
        /// matches incoming names through XmlNameHelper.IsProperty, while ToXml always writes
        /// ConfigVersionCounter.
        /// </summary>
        [XmlElement]
        [XmlName("OutputConfigVersion")]
        [XmlName(nameof(ConfigVersionCounter))]
        public virtual int? ConfigVersionCounter { get; set; }

        [XmlElement]
        [XmlName(nameof(VersionRegister))]
        public virtual string VersionRegister { get; set; }

        /// <summary>
        /// The attribute pairs tie the element name Ethernet to NhEthernet and RS485 to
        /// NhMitsubishiDeviceRs485, and FromXml and ToXml use those same two names. An object of
        /// any other type is not written by ToXml.
        /// </summary>
        [XmlElement("Ethernet", typeof(NhEthernet))]
        [XmlElement("RS485", typeof(NhMitsubishiDeviceRs485))]
        [XmlName(typeof(NhEthernet), "Ethernet")]
        [XmlName(typeof(NhMitsubishiDeviceRs485), "RS485")]
        public object Item { get; set; }
        #endregion

        #region Equality

        /// <summary>
        /// Compares NetworkNumber, StationNumber, TransferMode and Item through object.Equals. The
        /// nullable ints and the enum are boxed and compared by value, while Item uses its own
        /// Equals, so two RS485 items always match. ConfigVersionCounter and VersionRegister are
        /// not compared.
        /// </summary>
        public bool Equals(NhMitsubishiDevice other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

             return Equals(other.NetworkNumber, NetworkNumber) &&
                   Equals(other.StationNumber,                        StationNumber) &&
                   Equals(other.TransferMode,                        TransferMode) &&
                   Equals(other.Item,                        Item);
        }

        /// <summary>
        /// Uses as instead of an exact type check, so a derived instance can compare equal. A
        /// non-matching type becomes null and yields false.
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

            return Equals(obj as NhMitsubishiDevice);
        }

        /// <summary>
        /// Starts from TransferMode's hash and then folds in the other values with * 397 ^, with a
        /// null value counting as 0. Example: if TransferMode hashes to 0, NetworkNumber is 2,
        /// StationNumber is 3 and Item is null, the steps are 0 * 397 ^ 2 = 2, then 2 * 397 ^ 3 =
        /// 794 ^ 3 = 793, then 793 * 397 ^ 0 = 314821.
        /// </summary>
        public override int GetHashCode()
        {
            return ((TransferMode.GetHashCode()             * 397 ^
                (NetworkNumber.HasValue ? NetworkNumber.GetHashCode() : 0))   * 397 ^
                (StationNumber.HasValue ? StationNumber.GetHashCode() : 0))   * 397 ^
                (Item != null ? Item.GetHashCode() : 0);
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Null or whitespace-only input changes nothing. Otherwise the reader is moved past the
        /// declaration and other leading nodes to the first element not named xml.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                    {
                        break;
                    }
                    reader.Read();
                }

                FromXml(reader);
            }
        }
        /// <summary>
        /// Expects the reader on this object's start tag. It returns at the matching end tag, and a
        /// self-closing element leaves every property unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiDevice));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var itemName = reader.LocalName;
                var value = string.Empty;

                var elementName = reader.LocalName;
                var propertyName = string.Empty;
                Type propertyType = null;

                #region Read Class Properties

                try
                {
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                itemName = reader.LocalName;

                                // Item is tested before the scalar properties. An Ethernet or
                                // RS485 element is handed, start tag included, to a newly created
                                // connection object, and continue then restarts the loop on
                                // whatever node that object left the reader on. Each such element
                                // replaces any existing Item, so if both appear, the later one
                                // wins.
                                if (nameHelper.IsProperty(nameof(Item), itemName))
                                {
                                    switch (nameHelper.GetPropertyName(nameof(Item), itemName))
                                    {
                                        case "Ethernet":
                                            {
                                                Item = new NhEthernet();

                                                ((NhEthernet)Item).FromXml(reader);
                                                break;
                                            }
                                        case "RS485":
                                            {
                                                Item = new NhMitsubishiDeviceRs485();

                                                ((NhMitsubishiDeviceRs485) Item).FromXml(reader);
                                                break;
                                            }
                                    }
                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(NetworkNumber), itemName))
                                {
                                    propertyName = nameof(NetworkNumber);
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    // Blank or whitespace-only text gives null, so <NetworkNumber>
                                    // </NetworkNumber> clears the value. Text such as "12" becomes
                                    // 12. Text such as "x" makes int.Parse throw, and that is
                                    // reported as InvalidCast for NetworkNumber with type int.
                                    NetworkNumber = !string.IsNullOrWhiteSpace(value) ? (int?) int.Parse(value) : null;
                                }
                                else if (nameHelper.IsProperty(nameof(StationNumber), itemName))
                                {
                                    propertyName = nameof(StationNumber);
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    StationNumber = !string.IsNullOrWhiteSpace(value) ? (int?) int.Parse(value) : null;
                                }
                                else if (nameHelper.IsProperty(nameof(TransferMode), itemName))
                                {
                                    propertyName = nameof(TransferMode);
                                    propertyType = typeof(TransferMode);
                                    value = reader.ReadElementContentAsString();
                                    // The helper maps the XML text back to an enum member, the
                                    // reverse of the GetEnumXmlName call in ToXml. A TransferMode
                                    // element that is absent or empty leaves the current value,
                                    // which is the enum's default on a new instance.
                                    TransferMode = nameHelper.GetEnumMember<TransferMode>(value);
                                }
                                else if (nameHelper.IsProperty(nameof(ConfigVersionCounter), itemName))
                                {
                                    propertyName = nameof(ConfigVersionCounter);
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    ConfigVersionCounter = !string.IsNullOrWhiteSpace(value) ? (int?)int.Parse(value) : null;
                                }
                                else if (nameHelper.IsProperty(nameof(VersionRegister), itemName))
                                {
                                    propertyName = nameof(VersionRegister);
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    VersionRegister = value;
                                }
                                else
                                {
                                    // An unknown non-empty child aborts the read with TagNotFound.
                                    // Values assigned before it stay set.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                                                 GetType(), elementName,
                                                                 itemName);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                            {
                                return;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi.NhMitsubishiDevice reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception xe)
                {
                    if (xe is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Parse and read failures arrive here wrapped as InvalidCast, together with
                    // the property being read, its expected type and the text in value.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), elementName,
                                                 itemName, value, xe, propertyName, propertyType);
                }
            }
            #endregion
        }
        /// <summary>
        /// Wraps ToXml(writer) in the declaration and a root element named by GetXmlClassname, and
        /// throws first if that name is blank.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiDevice));
            var elementName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(elementName))
            {
                throw new NhXmlReaderException(GetType(), elementName);
            }

            var result = new StringBuilder();
            using (var writer = XmlWriter.Create(result))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var resultString = result.ToString();

            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            return resultString;
        }
        /// <summary>
        /// Writes NetworkNumber, StationNumber and ConfigVersionCounter only when they have a
        /// value. TransferMode and VersionRegister are written on every call. Item comes last,
        /// inside its wrapper element.
        /// </summary>
        public override void ToXml(XmlWriter writer,
                                    XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMitsubishiDevice));
            }

            if (NetworkNumber != null)
            {
                writer.WriteStartElement(nameof(NetworkNumber));
                writer.WriteValue(NetworkNumber.Value.ToString());
                writer.WriteEndElement();
            }
            if (StationNumber != null)
            {
                writer.WriteStartElement(nameof(StationNumber));
                writer.WriteValue(StationNumber.Value.ToString());
                writer.WriteEndElement();
            }

            // TransferMode is not nullable, so it is always written, using the helper's XML name
            // for the member, which is the form GetEnumMember expects on reading.
            writer.WriteStartElement(nameof(TransferMode));
            writer.WriteValue(nameHelper.GetEnumXmlName<TransferMode>(TransferMode.ToString()));
            writer.WriteEndElement();
            if (ConfigVersionCounter != null)
            {
                writer.WriteStartElement(nameof(ConfigVersionCounter));
                writer.WriteValue(ConfigVersionCounter.Value.ToString());
                writer.WriteEndElement();
            }
            
            writer.WriteStartElement(nameof(VersionRegister));
            writer.WriteValue(VersionRegister);
            writer.WriteEndElement();

            // The wrapper element is written here, and the connection object writes only its own
            // children into it, matching the way FromXml hands the whole wrapper element to that
            // object.
            if (Item is NhEthernet && Item != null)
            {
                        writer.WriteStartElement("Ethernet");
                        ((NhEthernet)Item).ToXml(writer);
                        writer.WriteEndElement();
            }
            if (Item is NhMitsubishiDeviceRs485 && Item != null)
            {
                        writer.WriteStartElement("RS485");
                        ((NhMitsubishiDeviceRs485)Item).ToXml(writer);
                        writer.WriteEndElement();
            }

        }
        #endregion
    }
}
