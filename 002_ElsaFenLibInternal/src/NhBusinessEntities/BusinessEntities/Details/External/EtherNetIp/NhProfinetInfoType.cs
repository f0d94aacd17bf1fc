/*
 * Holds the PROFINET network and status details of a device and converts them to and from XML.
 * These are serial number, firmware, MAC, DHCP flag, IPv4 address, netmask, gateway, device and
 * controller station names, and a numeric status. FromXml(string) skips leading nodes to the first
 * real element and passes the reader to FromXml(XmlReader). That method assigns each known child
 * element to its property until the element's own end tag. ToXml() wraps the child elements from
 * ToXml(XmlWriter) in a root element named by the XmlName helper. Equals and GetHashCode both use
 * all eleven properties, keeping equal instances on equal hashes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.EtherNetIp
{
    /// <summary>
    /// PROFINETInfoType (base class, should not be used by BL)
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://schema.example/2022/11/17/synergia/")]
    [XmlName("PROFINETInfoType")]
    public class NhProfinetInfoType : NhBaseEntity, IEquatable<NhProfinetInfoType>
    {
        /// <summary>
        /// Serialnumber of the device.
        /// </summary>
        [XmlElement]
        [XmlName("SerialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Firmware version of the device.
        /// </summary>
        [XmlElement]
        [XmlName("FirmwareVersion")]
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// MAC address of the device.
        /// </summary>
        [XmlElement]
        [XmlName("MAC")]
        public string MAC { get; set; }

        /// <summary>
        /// Is DHCP enabled
        /// </summary>
        [XmlElement]
        [XmlName("DHCPEnabled")]
        public bool DHCPEnabled { get; set; }

        /// <summary>
        /// IPv4 address of the device.
        /// </summary>
        [XmlElement]
        [XmlName("IPv4Address")]
        public string IPv4Address { get; set; }

        /// <summary>
        /// IPv4 Subnet mask of the device.
        /// </summary>
        [XmlElement]
        [XmlName("Netmask")]
        public string Netmask { get; set; }

        /// <summary>
        /// IPv4 standard gateway of the device.
        /// </summary>
        [XmlElement]
        [XmlName("Gateway")]
        public string Gateway { get; set; }
        
        /// <summary>
        /// Station name of the device.
        /// </summary>
        [XmlElement]
        [XmlName("StationName")]
        public string StationName { get; set; }

        /// <summary>
        /// IPv4 address of the controller.
        /// </summary>
        [XmlElement]
        [XmlName("ControllerIPv4Address")]
        public string ControllerIPv4Address { get; set; }
        
        /// <summary>
        /// Station name of the controller.
        /// </summary>
        [XmlElement]
        [XmlName("ControllerStationName")]
        public string ControllerStationName { get; set; }
        
        /// <summary>
        /// Status of the device.
        /// </summary>
        [XmlElement]
        [XmlName("Status")]
        public uint Status { get; set; }

        #region IEquatable

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public bool Equals(NhProfinetInfoType other)
        {
            // A null argument is never equal, and the same reference is equal without looking at
            // properties.
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Every property must match. Strings are compared by value with null equal to null,
            // and DHCPEnabled and Status are compared by boxed value.
            return Equals(SerialNumber, other.SerialNumber) && Equals(FirmwareVersion, other.FirmwareVersion) && Equals(MAC, other.MAC) && Equals(DHCPEnabled, other.DHCPEnabled) && Equals(IPv4Address, other.IPv4Address) && Equals(Netmask, other.Netmask) && Equals(Gateway, other.Gateway) && Equals(StationName, other.StationName) && Equals(ControllerIPv4Address, other.ControllerIPv4Address) && Equals(ControllerStationName, other.ControllerStationName) && Equals(Status, other.Status);
        }

        /// <summary>
        /// An exact runtime type match is needed, so a derived-type instance with the same values
        /// is not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NhProfinetInfoType)obj);
        }

        /// <summary>
        /// Covers the same properties as Equals, which keeps hash and equality consistent. Any
        /// property change alters the hash, so an instance used as a hash key should stay
        /// unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            // Overflow from multiplying by 397 wraps silently here instead of raising an
            // exception.
            unchecked
            {
                // Null strings add 0. With only DHCPEnabled true, the hash becomes 1 at that step
                // and is then multiplied by 397 at each later step, wrapping once it passes the
                // int range.
                var hashCode = (SerialNumber != null ? SerialNumber.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FirmwareVersion != null ? FirmwareVersion.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (MAC != null ? MAC.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DHCPEnabled.GetHashCode());
                hashCode = (hashCode * 397) ^ (IPv4Address != null ? IPv4Address.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Netmask != null ? Netmask.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Gateway != null ? Gateway.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (StationName != null ? StationName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ControllerIPv4Address != null ? ControllerIPv4Address.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ControllerStationName != null ? ControllerStationName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Status.GetHashCode());
                return hashCode;
            }
        }

        #endregion

        /// <summary>
        /// Imports the values from a given xml.
        /// </summary>
        /// <param name="xml">A xml, which contains the import values.</param>
        public override void FromXml(string xml)
        {
            // Blank or null text leaves the object untouched.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Moves past declaration, comment and whitespace nodes to the first element not
                // named "xml" in any case. If there is none, the reader reaches EOF and the next
                // call does nothing.
                while ((reader.NodeType != XmlNodeType.Element || (reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() == "xml")) && reader.EOF == false)
                    reader.Read();

                // The reader is expected on the class's start tag here, whose name becomes the end
                // marker for the import.
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Imports the values from a given xml.
        /// </summary>
        /// <param name="reader">The xml reader of the given xml document.</param>
        public override void FromXml(XmlReader reader)
        {
            // A helper built for this type decides whether a child tag names a given property.
            XmlNameHelper hlpName = new XmlNameHelper(typeof(NhProfinetInfoType));

            // Self-closing class elements and non-element positions are ignored, leaving all
            // properties as they were.
            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
            {
                // Kept outside the try so the catch can say which tag, raw value, property and
                // type were involved in a failure.
                string xmlTagName = reader.LocalName;
                string strValueToAdd = String.Empty;
                string classXmlTagName = reader.LocalName;
                string strPropertyName = String.Empty;
                Type type = null;

                try
                {
                    // Moves from the class start tag to its first inner node.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();


                    // Children may appear in any order; a tag given twice is assigned twice and
                    // the later value remains.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {

                            if (reader.IsEmptyElement == false)
                            {
                                xmlTagName = reader.LocalName;

                                if (hlpName.IsProperty(nameof(SerialNumber), xmlTagName))
                                {
                                    strPropertyName = nameof(SerialNumber);
                                    type = typeof(System.String);
                                    // Reading the content also moves the reader past the element's
                                    // end tag, so no extra Read is needed. Nested child elements
                                    // inside it cause an exception that the catch wraps.
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.SerialNumber = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(FirmwareVersion), xmlTagName))
                                {
                                    strPropertyName = nameof(FirmwareVersion);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.FirmwareVersion = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(MAC), xmlTagName))
                                {
                                    strPropertyName = nameof(MAC);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.MAC = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(DHCPEnabled), xmlTagName))
                                {
                                    strPropertyName = nameof(DHCPEnabled);
                                    type = typeof(bool);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    // Accepts "true" or "false" regardless of case; "0" or "on"
                                    // throws a FormatException, reported as InvalidCast with the
                                    // raw text and type bool.
                                    this.DHCPEnabled = bool.Parse(strValueToAdd);
                                }
                                else if (hlpName.IsProperty(nameof(IPv4Address), xmlTagName))
                                {
                                    strPropertyName = nameof(IPv4Address);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.IPv4Address = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(Netmask), xmlTagName))
                                {
                                    strPropertyName = nameof(Netmask);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.Netmask = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(StationName), xmlTagName))
                                {
                                    strPropertyName = nameof(StationName);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.StationName = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(Gateway), xmlTagName))
                                {
                                    strPropertyName = nameof(Gateway);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.Gateway = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(ControllerIPv4Address), xmlTagName))
                                {
                                    strPropertyName = nameof(ControllerIPv4Address);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.ControllerIPv4Address = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(ControllerStationName), xmlTagName))
                                {
                                    strPropertyName = nameof(ControllerStationName);
                                    type = typeof(System.String);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    this.ControllerStationName = strValueToAdd;
                                }
                                else if (hlpName.IsProperty(nameof(Status), xmlTagName))
                                {
                                    strPropertyName = nameof(Status);
                                    type = typeof(System.UInt32);
                                    strValueToAdd = reader.ReadElementContentAsString();
                                    // Valid values run from 0 to 4294967295; a negative or larger
                                    // number throws an OverflowException and an empty value a
                                    // FormatException.
                                    this.Status = uint.Parse(strValueToAdd);
                                }
                                else
                                {
                                    // An unrecognised child tag aborts the import with
                                    // TagNotFound; values already assigned are not rolled back.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classXmlTagName, xmlTagName);
                                }
                            }
                            else
                            {
                                // Self-closing children like <Gateway/> are skipped and do not
                                // clear the property.
                                reader.Read();
                            }
                        }

                        else
                        {
                            // The import ends on the end tag whose local name equals the class
                            // tag, leaving the reader on it for an enclosing parser.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classXmlTagName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                // This plain Exception is wrapped by the catch into an InvalidCast
                                // NhXmlReaderException.
                                throw new Exception("End of File in from xml method of " + typeof(NhEtherNetIpConnector) + " reached.");
                            }

                            // Any other node, including end tags with other names, is skipped.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Keeps the reason of exceptions that are already NhXmlReaderException, such
                    // as TagNotFound.
                    if (ex is NhXmlReaderException)
                        throw;

                    // Parse errors and XmlException from malformed input are wrapped with the
                    // collected context as InvalidCast.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), classXmlTagName, xmlTagName, strValueToAdd, ex, strPropertyName, type);
                }
            }
        }

        /// <summary>
        /// Exports an internal .net type into its cross-language xml representation.
        /// </summary>
        /// <returns>The xml representation.</returns>
        public override string ToXml()
        {
            // Uses the XmlName attribute on the type as the root element name and throws if that
            // name is blank.
            XmlNameHelper hlpName = new XmlNameHelper(typeof(NhProfinetInfoType));
            string strRootName = hlpName.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(strRootName))
                throw new NhXmlReaderException(this.GetType(), strRootName);

            StringBuilder stringWriterXML = new StringBuilder();
            // Output is buffered into the StringBuilder, so it is read only after the writer is
            // disposed and flushed.
            using (XmlWriter writer = XmlWriter.Create(stringWriterXML))
            {
                // The XML declaration is written by hand as a processing instruction before the
                // root.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(hlpName.GetXmlClassname());
                // Null makes the child-writing overload create its own helper.
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string strResult = stringWriterXML.ToString();

            // A blank result is reported as null.
            if (string.IsNullOrWhiteSpace(strResult))
                return null;

            return strResult;
        }

        /// <summary>
        /// Exports an internal .net type into its cross-language xml representation.
        /// </summary>
        /// <param name="writer">The xml document builder.</param>
        /// <param name="nameHelper">Name Helper for export name resolution.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhProfinetInfoType));

            // Null strings produce no element, and FromXml then leaves the matching property
            // untouched, so null survives a round trip.
            if (this.SerialNumber != null)
            {
                writer.WriteStartElement(nameof(SerialNumber));
                writer.WriteValue(SerialNumber);
                writer.WriteEndElement();
            }
            if (this.FirmwareVersion != null)
            {
                writer.WriteStartElement(nameof(FirmwareVersion));
                writer.WriteValue(FirmwareVersion);
                writer.WriteEndElement();
            }
            if (this.MAC != null)
            {
                writer.WriteStartElement(nameof(MAC));
                writer.WriteValue(MAC);
                writer.WriteEndElement();
            }
            // The bool is written unconditionally as "true" or "false", a form bool.Parse accepts.
            writer.WriteStartElement(nameof(DHCPEnabled));
            writer.WriteValue(DHCPEnabled);
            writer.WriteEndElement();
            
            // The output order differs from the match order in FromXml, which does not depend on
            // element order.
            if (this.StationName != null)
            {
                writer.WriteStartElement(nameof(StationName));
                writer.WriteValue(StationName);
                writer.WriteEndElement();
            }
            if (this.Gateway != null)
            {
                writer.WriteStartElement(nameof(Gateway));
                writer.WriteValue(Gateway);
                writer.WriteEndElement();
            }
            if (this.IPv4Address != null)
            {
                writer.WriteStartElement(nameof(IPv4Address));
                writer.WriteValue(IPv4Address);
                writer.WriteEndElement();
            }
            if (this.Netmask != null)
            {
                writer.WriteStartElement(nameof(Netmask));
                writer.WriteValue(Netmask);
                writer.WriteEndElement();
            }
            if (this.ControllerIPv4Address != null)
            {
                writer.WriteStartElement(nameof(ControllerIPv4Address));
                writer.WriteValue(ControllerIPv4Address);
                writer.WriteEndElement();
            }
            if (this.ControllerStationName != null)
            {
                writer.WriteStartElement(nameof(ControllerStationName));
                writer.WriteValue(ControllerStationName);
                writer.WriteEndElement();
            }
            // Status is a uint and is always written.
            writer.WriteStartElement(nameof(Status));
            // Widening to long writes the full unsigned value, for example 3000000000 as
            // "3000000000", which uint.Parse reads back intact.
            writer.WriteValue((long)Status);
            writer.WriteEndElement();
        }

    }
}
