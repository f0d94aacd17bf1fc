/*
 * Holds a node's Ethernet address, port and protocol, and converts them to and from a small XML
 * fragment. On the reading side, FromXml(string) places an XmlReader on the first element, and
 * FromXml(XmlReader) then walks the child elements and maps each one to a property through
 * XmlNameHelper. On the writing side, ToXml() opens the class element and ToXml(XmlWriter, ...)
 * writes the three children. Equality and hashing cover only these three properties.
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
using ElsaFen.LibInternal.NhBusinessEntities.Helper;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details
{
    /// <summary>
    /// Ethernet connection settings of a node.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE)]
    [XmlName("Ethernet")]
    public class NhEthernet : NhBaseEntity, IEquatable<NhEthernet>
    {
        /// <summary>
        /// Nodes IP address.
        /// </summary>
        [XmlElement]
        [XmlName("Address")]
        public string Address { get; set; }

        /// <summary>
        /// Nodes application port.
        /// </summary>
        [XmlElement]
        [XmlName("Port")]
        [CLSCompliant(false)]
        public UInt16 Port { get; set; }

        /// <summary>
        /// Protocol used for this node.
        /// </summary>
        [XmlElement]
        [XmlName("Protocol")]
        public Protocol Protocol { get; set; }

        /// <see cref="IEquatable{T}.Equals(T)" />
        public bool Equals(NhEthernet other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // object.Equals on the boxed values compares Protocol and Port by value and Address as
            // strings, so two separate instances with the same three settings are equal.
            return Equals(other.Protocol, this.Protocol) &&
                   Equals(other.Port, this.Port) &&
                   Equals(other.Address, this.Address);
        }

        /// <inheritdoc />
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

            return Equals(obj as NhEthernet);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same three properties that Equals compares; a null Address
                // contributes 0, and unchecked lets the multiplications by 397 wrap.
                int hashCode = this.Port.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Protocol.GetHashCode();
                hashCode = (hashCode * 397) ^ (this.Address != null ? this.Address.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                // Skips the declaration, any other leading non-element node, and any element whose
                // local name is xml in any case, so parsing starts on the entity's own start tag.
                XmlReader xmlReader = XmlReader.Create(stringReader);
                //move to correct element
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            // Expects the reader on the entity's start tag; on any other node, or on an empty
            // element such as <Ethernet/>, the method returns and nothing changes.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhEthernet));

            //<Ethernet>
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string readedTag = reader.LocalName;

                string readedValue = string.Empty;
                // Used to stop at the matching end tag and to name the element in exceptions.
                string fromTag = reader.LocalName; //name of the current tag, this is opened
                string tagName = string.Empty; //name for exceptions
                Type tagValueType = null; //value type for exceptions

                try
                {
                    reader.Read();
                    //white space must skip
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // block of while with all encapsulated tags
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.IsEmptyElement)
                            {
                                // An empty child such as <Port/> carries no value, so it is
                                // skipped and the property keeps its current value.
                                reader.Read();
                                continue;
                            }

                            readedTag = reader.LocalName;

                            // IsProperty compares the tag case-insensitively with the names
                            // XmlNameAttribute lists for the property, so <address> also matches.
                            if (nameHelper.IsProperty("Address", readedTag))
                            {
                                tagName = "Address";
                                tagValueType = typeof(string);
                                // ReadElementContentAsString consumes the element including its
                                // end tag, so no extra Read is needed here.
                                readedValue = reader.ReadElementContentAsString();
                                this.Address = readedValue;
                            }
                            else if (nameHelper.IsProperty("Port", readedTag))
                            {
                                tagName = "Port";
                                tagValueType = typeof(UInt16);
                                readedValue = reader.ReadElementContentAsString();
                                // Parses the text as an unsigned 16-bit number: "502" gives 502,
                                // while "70000" or "abc" throw, and the catch below rewraps the
                                // error as InvalidCast for Port.
                                this.Port = UInt16.Parse(readedValue);
                            }
                            else if (nameHelper.IsProperty("Protocol", readedTag))
                            {
                                tagName = "Protocol";
                                tagValueType = typeof(Protocol);
                                readedValue = reader.ReadElementContentAsString();
                                // Matches the text case-insensitively against the XmlName values
                                // on the Protocol members, after dropping any syn: prefix; if no
                                // member matches, the call throws and the error is rewrapped as
                                // InvalidCast.
                                this.Protocol = nameHelper.GetEnumMember<Protocol>(readedValue);
                            }
                            else
                            {
                                // A child element that matches none of the three properties aborts
                                // the read.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                    GetType(), fromTag, readedTag, "", null, "", null);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromTag)
                        {
                            // Stops on the entity's own closing tag, which leaves the reader
                            // positioned on it.
                            break;
                        }
                        else
                        {
                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhEthernet reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NhXmlReaderException)
                    {
                        // Reader exceptions such as TagNotFound pass through unchanged.
                        throw;
                    }

                    // Other errors are wrapped with the last tag, its raw text, and the expected
                    // property name and type from the most recently matched child.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), fromTag, readedTag,
                        readedValue, ex, tagName, tagValueType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhEthernet));

            // The root name is the first class name that XmlNameAttribute lists for the type; if
            // there is none, the method throws before anything is written.
            string xmlClassname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(GetType(), xmlClassname);
            }

            StringBuilder xmlString = new StringBuilder();

            using (XmlWriter xmlWriter = XmlWriter.Create(xmlString))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(xmlWriter, null);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string resultXml = xmlString.ToString();

            if (string.IsNullOrWhiteSpace(resultXml))
            {
                return null;
            }

            return resultXml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhEthernet));
            }

            // These element names are written literally rather than looked up, so they must stay
            // among the names that FromXml accepts for each property.
            writer.WriteStartElement("Address");
            writer.WriteValue(this.Address);
            writer.WriteEndElement();
            writer.WriteStartElement("Port");
            // Port is written as decimal text, so 502 becomes "502", which UInt16.Parse reads
            // back.
            writer.WriteValue(this.Port.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Protocol");
            // Writes the first XmlName declared on the Protocol member; a member without one makes
            // GetEnumXmlName throw.
            writer.WriteValue(nameHelper.GetEnumXmlName<Protocol>(this.Protocol.ToString()));
            writer.WriteEndElement();
        }
    }
}
