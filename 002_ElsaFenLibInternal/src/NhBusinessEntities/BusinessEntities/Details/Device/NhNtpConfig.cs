/*
 * Holds the NTP server setting as a string and converts it to and from XML by hand.
 * FromXml(string) moves a reader to the first real element and passes it to FromXml(XmlReader).
 * That method reads the Server child of that element into the property and rejects any other
 * non-empty child. ToXml() wraps the Server element written by ToXml(XmlWriter, ...) in a root
 * element named from the class name, so its output can be read back by FromXml(string). Equality
 * and hashing use Server alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device 
{
    /// <summary>
    /// Class for Device Settings related to Ntp.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NtpConfig")]
    public class NhNtpConfig : NhBaseEntity, IEquatable<NhNtpConfig> 
    {
        /// <summary>
        /// NTP Server
        /// </summary>
        [XmlElement()]
        [XmlName("Server")]
        public string Server { get; set; }

        #region IEquatable<NhNtpConfig>

        /// <summary>
        /// Compares Server through object.Equals, so two null servers count as equal and non-null
        /// values must match ordinally, including case.
        /// </summary>
        public bool Equals(NhNtpConfig other) 
        {
            if (other == null) 
            {
                return false;
            }

            if (this == other) 
            {
                return true;
            }

            return object.Equals(other.Server, Server);
        }
        #endregion

        public override bool Equals(object obj) 
        {
            // If parameter is null return false.
            if (obj == null) 
            {
                return false;
            }

            if (this == obj) 
            {
                return true;
            }

            // Any argument that is not an NhNtpConfig becomes null through the as cast and yields
            // false.
            return Equals(obj as NhNtpConfig);
        }

        public override int GetHashCode() 
        {
            // A null server hashes to 0, which agrees with Equals treating two nulls as equal.
            return Server == null ? 0 : Server.GetHashCode();
        }

        #region XmlDocument

        /// <summary>
        /// Loads and initializes the entity from XML format.
        /// Notes:    The Outer element and tag will be ignored in case of deserialization
        ///           to ensure the unmarshalling of IDs referenced in sub-entities.
        ///           The request must at least contain the unique or primary keys.
        ///           Calls FromXml(reader).
        /// </summary>
        /// <param name="xml">XML string</param>
        public override void FromXml(string xml) 
        {
            // Blank input is ignored and leaves Server as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Skips non-element nodes and any element named xml regardless of case, so the
                // reader lands on the entity element. If no element exists, it stops at EOF and
                // FromXml(reader) returns without effect.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Unmarshalls the given XML stream to the appropriate class properties.
        /// Notes:    The Outer element and tag will be ignored in case of deserialization
        ///           to ensure the unmarshalling of IDs referenced in sub-entities.
        ///           The request must at least contain the unique or primary keys.
        /// </summary>
        /// <param name="reader">Opened XmlReader object of xml-string.</param>
        public override void FromXml(XmlReader reader) 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhNtpConfig));

            // Only a reader positioned on a non-empty start element is processed; the name of that
            // element marks where reading stops.
            if (reader.NodeType != XmlNodeType.Element) 
            {
                return;
            }

            if (reader.IsEmptyElement) 
            {
                return;
            }

            string localName = reader.LocalName;
            string txt = string.Empty;
            string upperMostTag = reader.LocalName;
            string fromxmlProp = string.Empty;
            Type expectedXmlType = null;
            
            try 
            {
                // Go to next element
                reader.Read();

                // Skip whitespaces
                while (reader.NodeType == XmlNodeType.Whitespace) 
                {
                    reader.Read();
                }

                while (!reader.EOF) 
                {
                    if (reader.NodeType == XmlNodeType.Element) 
                    {
                        // A self-closing <Server/> is stepped over, so Server keeps its previous
                        // value rather than becoming an empty string.
                        if (!reader.IsEmptyElement) 
                        {
                            localName = reader.LocalName;

                            #region string // Server

                            if ( helper.IsProperty("Server", localName) ) 
                            {
                                fromxmlProp = "Server";
                                expectedXmlType = typeof(string);

                                // Reads the text content and moves the reader past the end tag of
                                // Server, so the loop needs no further Read for this element. A
                                // Server element holding child elements makes this call throw,
                                // which is wrapped as InvalidCast below.
                                txt = reader.ReadElementContentAsString();
                                Server = txt;
                            }
                            #endregion
                            else 
                            {
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), upperMostTag, localName);
                            }
                        }
                        else 
                        {
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == upperMostTag) 
                    {
                        // Stops on the end tag of the outer element, leaving the reader on it so a
                        // caller can continue from there.
                        return;
                    }
                    else if (reader.EOF) 
                    {
                        throw new Exception("End of File in from xml method of " + typeof(NhNtpConfig).FullName + " reached.");
                    }
                    else 
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex) 
            {
                // Exceptions of other types are wrapped with the outer tag, the child name, the
                // last text read and the expected type, so failures inside the loop reach callers
                // as NhXmlReaderException.
                if (ex is NhXmlReaderException) 
                {
                    throw;
                }
                else 
                {
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), upperMostTag, localName, txt, ex, fromxmlProp, expectedXmlType);
                }
            }
            return;
        }

        public override string ToXml() 
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhNtpConfig));
            string classname = helper.GetXmlClassname();
            // Without a class name there is no root element name, so an error is thrown before
            // anything is written.
            if (string.IsNullOrWhiteSpace(classname)) 
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder xml = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(xml)) 
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(helper.GetXmlClassname());
                ToXml(xmlWriter, null);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string x = xml.ToString();
            if (string.IsNullOrWhiteSpace(x)) 
            {
                return null;
            }
            return x;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) 
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhNtpConfig));
            }

            #region string // Server
            // Only the child element is written here; the enclosing element is opened and closed
            // by the caller, as ToXml() does.
            writer.WriteStartElement("Server");
            writer.WriteValue(Server);
            writer.WriteEndElement();
            #endregion
        }

        #endregion
    }
}
