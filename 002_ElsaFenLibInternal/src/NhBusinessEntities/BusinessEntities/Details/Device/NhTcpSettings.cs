/*
 * Holds a device's network settings, a DHCP mode plus six strings for gateway, host name, IP
 * address, MAC address, netmask and DNS server, and maps them to and from XML by hand. ToXml()
 * opens a root element named by XmlNameHelper and calls ToXml(XmlWriter), which writes all seven
 * children in a fixed order. FromXml(string) skips to the first element and calls
 * FromXml(XmlReader), which matches each child by name, so the children may come in any order. The
 * enum is stored as text that the helper translates in both directions. Equality and hashing cover
 * the same seven properties.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TcpSettings")]
    public class NhTcpSettings : NhBaseEntity, IEquatable<NhTcpSettings>
    {
        /// <summary>
        /// Written through GetEnumXmlName and read back through GetEnumMember, so both helper calls
        /// must agree on the text for each mode.
        /// </summary>
        [XmlElement]
        [XmlName("DhcpMode")]
        public TcpSettingsDhcpMode DhcpMode
        {
            get; 
            set; 
        }

        /// <summary>
        /// All string settings are stored as raw text; no address or name format is checked when
        /// the value is set or read.
        /// </summary>
        [XmlElement]
        [XmlName("Gateway")]
        public string Gateway
        {
            get;
            set;
        }

        [XmlElement]
        [XmlName("Hostname")]
        public string Hostname
        {
            get;
            set;
        }

        [XmlElement]
        [XmlName("IpAddress")]
        public string IpAddress
        {
            get;
            set;
        }

        [XmlElement]
        [XmlName("MacAddress")]
        public string MacAddress
        {
            get;
            set;
        }

        [XmlElement]
        [XmlName("Netmask")]
        public string Netmask
        {
            get;
            set;
        }

        [XmlElement]
        [XmlName("DnsServer")]
        public string DnsServer
        {
            get;
            set;
        }
        #region Identity

        /// <summary>
        /// Equal when all seven properties match; a null argument is never equal, and the same
        /// reference returns true before any property is compared.
        /// </summary>
        public bool Equals(NhTcpSettings other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            // Compares DhcpMode, Gateway, Hostname, IpAddress, MacAddress, Netmask and DnsServer.
            // Static Equals treats two null strings as equal.
            return
                Equals(other.DhcpMode, DhcpMode) 
                && Equals(other.Gateway, Gateway) 
                && Equals(other.Hostname, Hostname) 
                && Equals(other.IpAddress, IpAddress) 
                && Equals(other.MacAddress, MacAddress) 
                && Equals(other.Netmask, Netmask)
                && Equals(other.DnsServer, DnsServer);
        }


        /// <summary>
        /// The as cast turns any other type into null, which the typed overload reports as not
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhTcpSettings);
        }

        /// <summary>
        /// Combines the same seven properties as Equals, so equal instances hash alike. unchecked
        /// lets the multiply-by-397 wrap on overflow instead of throwing, and a null string adds 0.
        /// For example, if DhcpMode hashes to 1 and only Gateway is set, with hash g, the value
        /// becomes 397 ^ g, and each following null step multiplies by 397 and XORs 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = DhcpMode.GetHashCode();
                hashCode = (hashCode * 397) ^ (Gateway != null ? Gateway.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Hostname != null ? Hostname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (IpAddress != null ? IpAddress.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (MacAddress != null ? MacAddress.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Netmask != null ? Netmask.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DnsServer != null ? DnsServer.GetHashCode() : 0);

                return hashCode;
            }
        }

        #endregion

        #region XML-Serialize

        public override void FromXml(string xml)
        {
            // A null or blank string leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the prolog and any element named xml in any letter case; if no element is
                // found the reader ends at EOF and nothing is parsed.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml"))
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhTcpSettings));
            // A self-closed root such as <TcpSettings/>, or a reader not on an element, leaves all
            // properties as they were.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readLocalName = reader.LocalName;
                var xmlContent = string.Empty;
                // Only the end tag with this root name ends the loop; end tags with other names
                // are read past.
                var closingNodeName = reader.LocalName;
                var propertyName = string.Empty;
                Type propType = null;
                try
                {
                    // Moves from the root start tag to its first child and skips indentation in
                    // between.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                readLocalName = reader.LocalName;
                                // Each branch checks one tag name through the helper. A repeated
                                // tag overwrites the earlier value, and a property whose tag is
                                // missing keeps its current value.
                                if (nameHelper.IsProperty("DhcpMode", readLocalName))
                                {
                                    propertyName = "DhcpMode";
                                    propType = typeof(TcpSettingsDhcpMode);
                                    // ReadElementContentAsString consumes the element and its end
                                    // tag, leaving the reader on the next sibling, so no further
                                    // Read is needed here.
                                    xmlContent = reader.ReadElementContentAsString();
                                    // Text that GetEnumMember cannot map makes it throw, and the
                                    // catch below reports that failure as InvalidCast with
                                    // propType set to TcpSettingsDhcpMode.
                                    DhcpMode = nameHelper.GetEnumMember<TcpSettingsDhcpMode>(xmlContent);

                                }
                                else if (nameHelper.IsProperty("Gateway", readLocalName))
                                {
                                    propertyName = "Gateway";
                                    propType = typeof(string);
                                    xmlContent = reader.ReadElementContentAsString();
                                    // <Gateway></Gateway> sets an empty string, while a
                                    // self-closed <Gateway/> is skipped further down and keeps the
                                    // old value; the same holds for every string child.
                                    Gateway = xmlContent;

                                }
                                else if (nameHelper.IsProperty("Hostname", readLocalName))
                                {
                                    propertyName = "Hostname";
                                    propType = typeof(string);
                                    xmlContent = reader.ReadElementContentAsString();
                                    Hostname = xmlContent;

                                }
                                else if (nameHelper.IsProperty("IpAddress", readLocalName))
                                {
                                    propertyName = "IpAddress";
                                    propType = typeof(string);
                                    xmlContent = reader.ReadElementContentAsString();
                                    IpAddress = xmlContent;

                                }
                                else if (nameHelper.IsProperty("MacAddress", readLocalName))
                                {
                                    propertyName = "MacAddress";
                                    propType = typeof(string);
                                    xmlContent = reader.ReadElementContentAsString();
                                    MacAddress = xmlContent;

                                }
                                else if (nameHelper.IsProperty("Netmask", readLocalName))
                                {
                                    propertyName = "Netmask";
                                    propType = typeof(string);
                                    xmlContent = reader.ReadElementContentAsString();
                                    Netmask = xmlContent;

                                }
                                else if(nameHelper.IsProperty("DnsServer", readLocalName))
                                {
                                    propertyName = "DnsServer";
                                    propType = typeof(string);
                                    xmlContent = reader.ReadElementContentAsString();
                                    DnsServer = xmlContent;
                                }
                                else
                                {
                                    // An unexpected child aborts the parse with TagNotFound,
                                    // naming both the root and the offending tag; this exception
                                    // passes through the catch unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), closingNodeName, readLocalName);
                                }
                            }
                            else
                            {
                                // A self-closed child carries no text, so it is stepped over
                                // without changing its property.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.LocalName == closingNodeName)
                                {
                                    // Parsing ends on the root's own end tag, and the reader is
                                    // left on that tag.
                                    return;
                                }
                            }
                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhTcpSettings reached.");
                            }
                            reader.Read();
                        }
                    }

                }
                catch (Exception exc)
                {
                    // Keeps NhXmlReaderException as it is and wraps every other failure with the
                    // root name, the current tag, the raw text, the property name and the target
                    // type.
                    if (exc is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), closingNodeName,
                        readLocalName, xmlContent, exc, propertyName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhTcpSettings));
            var className = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(className))
                throw new NhXmlReaderException(GetType(), className);
            var sb = new StringBuilder();
            // The StringBuilder is read only after the writer is disposed, which flushes any
            // buffered output.
            using (var writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var result = sb.ToString();
            // Returns null instead of a blank string when nothing was produced.
            if (string.IsNullOrWhiteSpace(result))
                return null;
            return result;
        }

        /// <summary>
        /// Writes the seven children inside an element the caller has already opened, always in
        /// this order and always all of them, whatever their values.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTcpSettings));
            }

            writer.WriteStartElement("DhcpMode");
            // The enum's C# name is passed through GetEnumXmlName, which is the reverse of the
            // GetEnumMember call in FromXml.
            writer.WriteValue(nameHelper.GetEnumXmlName<TcpSettingsDhcpMode>(DhcpMode.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("Gateway");
            writer.WriteValue(Gateway);
            writer.WriteEndElement();
            writer.WriteStartElement("Hostname");
            writer.WriteValue(Hostname);
            writer.WriteEndElement();
            writer.WriteStartElement("IpAddress");
            writer.WriteValue(IpAddress);
            writer.WriteEndElement();
            writer.WriteStartElement("MacAddress");
            writer.WriteValue(MacAddress);
            writer.WriteEndElement();
            writer.WriteStartElement("Netmask");
            writer.WriteValue(Netmask);
            writer.WriteEndElement();
            writer.WriteStartElement("DnsServer");
            writer.WriteValue(DnsServer);
            writer.WriteEndElement();
        }

        #endregion
    }
}
