/*
 * Holds a device's network and status details and converts them to and from XML. These are serial
 * number, firmware, MAC, DHCP flag, IPv4 address, netmask, gateway, device and controller station
 * names, and a numeric status. FromXml(string) skips leading nodes up to the first real element
 * and passes the reader to FromXml(XmlReader). That method fills properties from matching child
 * elements until it reaches the element's own end tag. ToXml() wraps the child elements written by
 * ToXml(XmlWriter) in a root element named through the XmlName helper. Equals and GetHashCode use
 * the same eleven properties, so instances that compare equal also hash alike.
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
    /// EtherNetIPInfoType (base class, should not be used by BL)
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://schema.example/2022/11/17/synergia/")]
    [XmlName("EtherNetIPInfoType")]
    public class NhEtherNetIPInfoType : NhBaseEntity, IEquatable<NhEtherNetIPInfoType>
    {
        /// <summary>
        /// Imports the values from a given xml.
        /// </summary>
        /// <param name="xml">A xml, which contains the import values.</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input returns at once and leaves every property as it
            // was.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Reads past leading nodes such as the declaration, comments and whitespace until
                // the reader is on an element whose name is not "xml" (in any case), or at end of
                // input. If no element is found, the reader ends at EOF and the call below changes
                // nothing, because it only acts on an element node.
                while ((reader.NodeType != XmlNodeType.Element || (reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() == "xml")) && reader.EOF == false)
                    reader.Read();

                // The reader must now sit on the class's own start tag, which the overload below
                // records as the closing tag to wait for.
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Imports the values from a given xml.
        /// </summary>
        /// <param name="reader">The xml reader of the given xml document.</param>
        public override void FromXml(XmlReader reader)
        {
            // The helper is tied to this type and answers, for each child tag, whether it names a
            // given property.
            XmlNameHelper hlpName = new XmlNameHelper(typeof(NhEtherNetIPInfoType));

            // Only a start tag with content is processed; a self-closing element such as
            // <EtherNetIPInfoType/> or a non-element position leaves the properties unchanged.
            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
            {
                // These locals are declared outside the try so the catch can report the last tag,
                // raw value, property name and target type that were in use when parsing failed.
                string xmlTagName = reader.LocalName;
                string strValueToAdd = String.Empty;
                string classXmlTagName = reader.LocalName;
                string strPropertyName = String.Empty;
                Type type = null;

                try
                {
                    // Steps off the class start tag onto its first child or content node.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();


                    // Child elements may come in any order. A repeated tag is read again, so its
                    // last value wins.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {

                            if (reader.IsEmptyElement == false)
                            {
                                xmlTagName = reader.LocalName;

                                // Branches are checked in order and the first property whose name
                                // matches the tag takes the value.
                                if (hlpName.IsProperty(nameof(SerialNumber), xmlTagName))
                                {
                                    strPropertyName = nameof(SerialNumber);
                                    type = typeof(System.String);
                                    // ReadElementContentAsString consumes the whole element
                                    // including its end tag, so the loop does not need to Read
                                    // again here. It throws if the element holds child elements,
                                    // and the catch wraps that error.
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
                                    // bool.Parse accepts "true" or "false" in any case, which
                                    // matches what ToXml writes. A value like "1" or "yes" throws
                                    // a FormatException, which the catch wraps as InvalidCast with
                                    // strValueToAdd "yes" and type bool.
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
                                    // uint.Parse takes 0 to 4294967295; "4294967296" or "-1"
                                    // throws an OverflowException and an empty string a
                                    // FormatException, both wrapped by the catch.
                                    this.Status = uint.Parse(strValueToAdd);
                                }
                                else
                                {
                                    // A child tag that matches no property stops the import with
                                    // TagNotFound. Properties already read before it keep their
                                    // new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classXmlTagName, xmlTagName);
                                }
                            }
                            else
                            {
                                // A self-closing child such as <MAC/> is stepped over, so its
                                // property keeps its previous value rather than becoming empty.
                                reader.Read();
                            }
                        }

                        else
                        {
                            // The end tag with the class's local name ends the import and leaves
                            // the reader on that end tag, so a caller reading an enclosing
                            // document continues from there.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classXmlTagName)
                            {
                                return;
                            }

                            // Raised as a plain Exception, so the catch below turns it into an
                            // InvalidCast NhXmlReaderException.
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of " + typeof(NhEtherNetIpConnector) + " reached.");
                            }

                            // Text, comments, whitespace and end tags of other names are read past
                            // without effect.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors already raised as NhXmlReaderException, such as TagNotFound, pass
                    // through unchanged so their reason is not replaced.
                    if (ex is NhXmlReaderException)
                        throw;

                    // Any other failure, for example a FormatException from bool.Parse or an
                    // XmlException from malformed input, is reported as InvalidCast with the
                    // context collected above.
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
            // The root element name comes from the type's XmlName attribute via the helper; a
            // blank name throws before anything is written.
            XmlNameHelper hlpName = new XmlNameHelper(typeof(NhEtherNetIPInfoType));
            string strRootName = hlpName.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(strRootName))
                throw new NhXmlReaderException(this.GetType(), strRootName);
            
            StringBuilder stringWriterXML = new StringBuilder();
            // The writer buffers its output into the StringBuilder. The text is read only after
            // the using block, because disposing the writer flushes what it still holds.
            using (XmlWriter writer = XmlWriter.Create(stringWriterXML))
            {
                // Writes the XML declaration explicitly as a processing instruction, ahead of the
                // root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(hlpName.GetXmlClassname());
                // Passing null makes the overload create its own name helper for this type.
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string strResult = stringWriterXML.ToString();

            // A blank result is returned as null instead of an empty string.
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
                nameHelper = new XmlNameHelper(typeof(NhEtherNetIPInfoType));

            // String properties are written only when not null, so after a round trip through
            // FromXml a null property stays null. The write order here differs from the match
            // order in FromXml, which accepts any order.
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
            // DHCPEnabled is a bool and so is always written, as "true" or "false", which
            // bool.Parse reads back.
            writer.WriteStartElement(nameof(DHCPEnabled));
            writer.WriteValue(DHCPEnabled);
            writer.WriteEndElement();

            // Each optional string gets its own element named with nameof, which is the same text
            // as its XmlName attribute.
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
            
            // Status is always written, because a uint value is never null.
            writer.WriteStartElement(nameof(Status));
            // The cast to long keeps the full unsigned range as plain digits. For example,
            // 4294967295 is written as "4294967295", which uint.Parse reads back without loss.
            writer.WriteValue((long)Status);
            writer.WriteEndElement();
        }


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
        public bool Equals(NhEtherNetIPInfoType other)
        {
            // A null argument is never equal, and the same instance is equal without comparing
            // properties.
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Strings are compared by value through the static object.Equals, which treats two
            // nulls as equal. DHCPEnabled and Status are boxed and compared by value.
            return Equals(SerialNumber, other.SerialNumber) && Equals(FirmwareVersion, other.FirmwareVersion) && Equals(MAC, other.MAC) && Equals(DHCPEnabled, other.DHCPEnabled) && Equals(IPv4Address, other.IPv4Address) && Equals(Netmask, other.Netmask) && Equals(Gateway, other.Gateway) && Equals(StationName, other.StationName) && Equals(ControllerIPv4Address, other.ControllerIPv4Address) && Equals(ControllerStationName, other.ControllerStationName) && Equals(Status, other.Status);
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived type never equals a
        /// base instance even with identical values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NhEtherNetIPInfoType)obj);
        }

        /// <summary>
        /// Combines the same eleven properties that Equals compares, so equal instances give equal
        /// hashes. Changing any of them changes the hash, so an instance should not be modified
        /// while it is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply by 397 wrap around on overflow instead of
            // throwing.
            unchecked
            {
                // A null string contributes 0. For example, with all strings null, DHCPEnabled
                // false and Status 5, every step keeps 0 until the last step gives (0 * 397) ^ 5 =
                // 5.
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

    }
}
