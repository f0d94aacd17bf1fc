/*
 * Holds the settings of a PROFINET connection: whether the station name and the network settings
 * come from the controller, whether DHCP and the connection are enabled, and the station name, IP
 * address, netmask and gateway. It converts these settings to and from XML. FromXml(string) moves
 * to the first element and hands the reader to FromXml(XmlReader). That method reads each child
 * element's text, parsing booleans with bool.Parse and storing strings as written. ToXml() wraps
 * ToXml(XmlWriter) in a declaration and root element. Equality covers every setting, while the
 * hash uses only Enabled.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET
{
    /// <summary>
    /// The XmlName attributes give the names XmlNameHelper matches when reading, but
    /// ToXml(XmlWriter) writes the child tags as literal strings.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ProfiNetConnector")]
    public class NhProfiNetConnector : NhBaseEntity, IEquatable<NhProfiNetConnector>
    {
        /// <summary>
        /// Station name from controller.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("StationNameByController")]
        public bool StationNameByController { get; set; }

        /// <summary>
        /// ProfiNet station name.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("StationName")]
        public string StationName { get; set; }

        /// <summary>
        /// IP address, netmask and gateway from controller.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("NetworkSettingsByController")]
        public bool NetworkSettingsByController { get; set; }

        /// <summary>
        /// Whether the DHCP server is enabled.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("DhcpEnabled")]
        public bool DhcpEnabled { get; set; }

        /// <summary>
        /// The IP adresse of the PROFINET-Mediator.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("IpAddress")]
        public string IpAddress { get; set; }

        /// <summary>
        /// Netmask for subnetting the network.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("Netmask")]
        public string Netmask { get; set; }

        /// <summary>
        /// Identify the network router.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("Gateway")]
        public string Gateway { get; set; }
        
        /// <summary>
        /// Whether this connection is enabled or not.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("Enabled")]
        public bool Enabled { get; set; }

        #region Implementation of IEquatable<NhProfiNetConnector>

        /// <summary>
        /// Equality compares every setting. GetHashCode uses Enabled, which equal objects always
        /// share.
        /// </summary>
        public bool Equals(NhProfiNetConnector other)
        {
            //! Is null?
            if (other == null) return false;

            //! Are the same value types?
            if (ReferenceEquals(this, other)) return true;

            return other.Enabled.Equals(this.Enabled)
                && other.StationNameByController.Equals(this.StationNameByController)
                && String.Equals(other.StationName, this.StationName)
                && other.NetworkSettingsByController.Equals(this.NetworkSettingsByController)
                && other.DhcpEnabled.Equals(this.DhcpEnabled)
                && String.Equals(other.IpAddress, this.IpAddress)
                && String.Equals(other.Netmask, this.Netmask)
                && String.Equals(other.Gateway, this.Gateway);
        }

        #endregion

        #region Overrides of Object
        
        /// <summary>
        /// An exact type match is required, so an instance of a derived type never equals an
        /// instance of this class, even with identical settings.
        /// </summary>
        public override bool Equals(object obj)
        {
            //! Is null?
            if (ReferenceEquals(null, obj)) return false;

            //! Are the same value types?
            if (ReferenceEquals(this, obj)) return true;

            //! Have the same type?
            if (obj.GetType() != this.GetType()) return false;

            return Equals((NhProfiNetConnector)obj);
        }

        public override int GetHashCode()
        {
            // A bool hashes to 1 when true and 0 when false, so all enabled connectors share one
            // hash value. This is consistent with Equals but gives hashed collections only two
            // buckets.
            return Enabled.GetHashCode();
        }

        #endregion

        #region Public Methods

        #region Overrides of NhBaseEntity

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves every setting unchanged.
            if (String.IsNullOrWhiteSpace(xml)) return;

            using (StringReader test_stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(test_stringReader);

                // Skips the declaration and other non-element nodes, plus any element named "xml"
                // in any casing, so the reader stops on the root element or at end of input.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                this.FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhProfiNetConnector));

            // A non-element position or an empty root element reads nothing and does not move the
            // reader.
            if ((reader.NodeType == XmlNodeType.Element) && !reader.IsEmptyElement)
            {
                string element = reader.LocalName;
                string value = String.Empty;

                string generalElement = reader.LocalName;
                string convertVariable = string.Empty;
                Type convertedType = null;
                try
                {
                    // Steps past the root start tag and any whitespace so the loop starts at the
                    // first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    // Children may come in any order, and settings whose elements are absent keep
                    // their current values because nothing is reset beforehand.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                // Each branch records which property and type it is converting
                                // before it reads, so a failure is reported against the right
                                // setting.
                                element = reader.LocalName;
                                if (helper.IsProperty("StationNameByController", element))
                                {
                                    convertVariable = "StationNameByController";
                                    convertedType = typeof(bool);
                                    // ReadElementContentAsString returns the text and moves the
                                    // reader past the end tag, so the next iteration sees the
                                    // following sibling directly.
                                    value = reader.ReadElementContentAsString();
                                    // bool.Parse accepts "True" or "false" in any casing, with
                                    // surrounding whitespace trimmed. "1" or "yes" throws a
                                    // FormatException, which the catch wraps as InvalidCast naming
                                    // StationNameByController.
                                    this.StationNameByController = bool.Parse(value);
                                }
                                else if (helper.IsProperty("StationName", element))
                                {
                                    convertVariable = "StationName";
                                    convertedType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    // The text is stored exactly as read, with no check of its
                                    // format.
                                    this.StationName = value;
                                }
                                else if (helper.IsProperty("NetworkSettingsByController", element))
                                {
                                    convertVariable = "NetworkSettingsByController";
                                    convertedType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    this.NetworkSettingsByController = bool.Parse(value);
                                }
                                else if (helper.IsProperty("DhcpEnabled", element))
                                {
                                    convertVariable = "DhcpEnabled";
                                    convertedType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    this.DhcpEnabled = bool.Parse(value);
                                }
                                else if (helper.IsProperty("Enabled", element))
                                {
                                    convertVariable = "Enabled";
                                    convertedType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    this.Enabled = bool.Parse(value);
                                }
                                else if (helper.IsProperty("IpAddress", element))
                                {
                                    convertVariable = "IpAddress";
                                    convertedType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    // Address strings are kept as text; no parsing or validation
                                    // of the address takes place here.
                                    this.IpAddress = value;
                                }
                                else if (helper.IsProperty("Netmask", element))
                                {
                                    convertVariable = "Netmask";
                                    convertedType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    this.Netmask = value;
                                }
                                else if (helper.IsProperty("Gateway", element))
                                {
                                    convertVariable = "Gateway";
                                    convertedType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    this.Gateway = value;
                                }
                                else
                                {
                                    // An unknown child tag stops the parse with TagNotFound.
                                    // Settings read before it keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), generalElement,
                                        element);
                                }
                            }
                            else
                            {
                                // An empty child such as <Gateway/> is skipped, so the setting
                                // keeps its previous value instead of becoming an empty string.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // The root's closing tag ends the parse; if input runs out first, the
                            // loop simply exits.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == generalElement) return;
                            if (reader.EOF)
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhProfiNetConnector reached.");

                            reader.Read();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Errors already of this type pass through. Others, such as a bool.Parse
                    // failure, are wrapped with the element name, the raw value and the conversion
                    // details.
                    if (exc is NhXmlReaderException) throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), generalElement, element, value,
                        exc,
                        convertVariable, convertedType);
                }
            }
        }

        public override string ToXml()
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhProfiNetConnector));

            string name = helper.GetXmlClassname();
            // A missing class name would leave no root element to write, so serialisation fails at
            // once.
            if (String.IsNullOrWhiteSpace(name)) throw new NhXmlReaderException(this.GetType(), name);

            StringBuilder sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Start-Tag.
                writer.WriteProcessingInstruction("xml", @"version=""1.0""");

                writer.WriteStartElement(helper.GetXmlClassname());

                this.ToXml(writer);

                // End-Tag.
                writer.WriteEndElement();

                // Closes any element still open and completes the document.
                writer.WriteEndDocument();
            }

            // The text is taken only after disposing the writer has flushed its buffer into the
            // StringBuilder.
            string result = sb.ToString();

            return (!String.IsNullOrWhiteSpace(result)) ? result : null;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhProfiNetConnector));

            // The four booleans are always written, as "True" or "False" from the invariant
            // culture, which bool.Parse reads back.
            writer.WriteStartElement("StationNameByController");
            writer.WriteValue(this.StationNameByController.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // A null string setting is left out entirely. Reading that output into an existing
            // object then keeps its old value rather than restoring null.
            if (this.StationName != null)
            {
                writer.WriteStartElement("StationName");
                writer.WriteValue((this.StationName));
                writer.WriteEndElement();
            }

            writer.WriteStartElement("NetworkSettingsByController");
            writer.WriteValue(this.NetworkSettingsByController.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("DhcpEnabled");
            writer.WriteValue(this.DhcpEnabled.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // The write order is StationNameByController, StationName,
            // NetworkSettingsByController, DhcpEnabled, Enabled, IpAddress, Netmask, Gateway; the
            // reader does not depend on this order.
            writer.WriteStartElement("Enabled");
            writer.WriteValue(this.Enabled.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            if (this.IpAddress != null)
            {
                writer.WriteStartElement("IpAddress");
                writer.WriteValue((this.IpAddress));
                writer.WriteEndElement();
            }

            if (this.Netmask != null)
            {
                writer.WriteStartElement("Netmask");
                writer.WriteValue((this.Netmask));
                writer.WriteEndElement();
            }

            // Gateway is the last child written; the caller of this overload closes the wrapping
            // element afterwards.
            if (this.Gateway != null)
            {
                writer.WriteStartElement("Gateway");
                writer.WriteValue((this.Gateway));
                writer.WriteEndElement();
            }
        }
        #endregion

        #endregion
    }
}
