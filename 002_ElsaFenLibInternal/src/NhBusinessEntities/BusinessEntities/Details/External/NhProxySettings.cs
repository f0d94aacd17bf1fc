/*
 * Carries proxy connection settings, namely a name, a port, an authentication kind and user
 * credentials, and converts them to and from XML. FromXml(string) moves a reader to the first
 * element and hands it to FromXml(XmlReader), which assigns each known child element to its
 * property in any order and rejects unknown tags. ToXml() wraps the output of ToXml(XmlWriter) in
 * a root element named from the class's XmlName attribute. The authentication value is written and
 * read as an XML name that XmlNameHelper supplies in both directions, strings are stored as read,
 * and the port is parsed with the invariant culture.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// ToXml() names the root element with the XmlName given here, looked up through XmlNameHelper.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://company.example/synergia/")]
    [XmlName("ProxySettings")]
    public class NhProxySettings:NhBaseEntity, IEquatable<NhProxySettings>
    {
        /// <summary>
        /// Name of the proxy.
        /// </summary>
        [XmlElement]
        [XmlName("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Required Port for the connection.
        /// </summary>
        [XmlElement]
        [XmlName("Port")]
        public UInt16 Port { get; set; }

        /// <summary>
        /// Required authentication.
        /// </summary>
        [XmlElement]
        [XmlName("Authentication", "AuthType")]
        public ProxyAuthentication Authentication { get; set; }

        /// <summary>
        /// Name of the user.
        /// </summary>
        [XmlElement]
        [XmlName("User")]
        public string User { get; set; }

        /// <summary>
        /// Passphrase of the user.
        /// </summary>
        [XmlElement]
        [XmlName("Password")]
        public string Password { get; set; }

        /// <inheritdoc cref="IEquatable{NhProxySettings}.Equals(NhProxySettings)"/>
        public bool Equals(NhProxySettings other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The static string.Equals compares ordinally and treats two nulls as equal, so a null
            // User equals another null User but not an empty string.
            return string.Equals(Name, other.Name) && Port == other.Port && Authentication == other.Authentication && string.Equals(User, other.User) && string.Equals(Password, other.Password);
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhProxySettings)obj);
        }

        /// <inheritdoc cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null string adds 0 instead of being dereferenced, and the enum adds its
                // underlying integer; unchecked lets the multiplication by 397 wrap.
                int hashCode = (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Port.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)Authentication;
                hashCode = (hashCode * 397) ^ (User != null ? User.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Password != null ? Password.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <inheritdoc cref="NhBaseEntity.FromXml(string)"/>
        public override void FromXml(string xml)
        {
            // Blank input returns at once and leaves every setting unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
    
            using (StringReader sreader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sreader);
                // Moves to the first element that is not named "xml" in any casing; if none
                // exists, the loop stops at the end of input and the next call does nothing.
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

        /// <inheritdoc cref="NhBaseEntity.FromXml(XmlReader)"/>
        public override void FromXml(XmlReader reader)
        {
            // The helper is used both to match tags and to convert the authentication enum below.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhProxySettings));
            // A self-closing <ProxySettings/> or any node that is not an element leaves all
            // settings as they were.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string currentTag = reader.LocalName;
                string elementContent = string.Empty;
                var localName = reader.LocalName;
                var element = string.Empty;
                Type currentType = null;
                try
                {
                    // Move from the start element
                    reader.Read();
                    // Remove all whitespaces and move to the text.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    while (!reader.EOF)
                    {
                        // Find start elements.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentTag = reader.LocalName;
                                if(nameHelper.IsProperty("Name", currentTag))
                                {
                                    element = "Name";
                                    currentType = typeof(string);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    // The text is stored as read: <User></User> sets an empty
                                    // string, while a self-closing <User/> is skipped further down
                                    // and keeps the earlier value.
                                    Name = elementContent;
                                }
                                else if(nameHelper.IsProperty("Password", currentTag))
                                {
                                    element = "Password";
                                    currentType = typeof(string);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    Password = elementContent;
                                }
                                else if(nameHelper.IsProperty("User", currentTag))
                                {
                                    element = "User";
                                    currentType = typeof(string);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    User = elementContent;
                                }
                                else if(nameHelper.IsProperty("Port", currentTag))
                                {
                                    element = "Port";
                                    currentType = typeof(UInt16);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    // Parsed with the invariant culture, so the same text gives
                                    // the same result on every machine. "8080" gives 8080, while
                                    // "70000" is too large for UInt16 and "-1" is negative; both
                                    // throw and are reported as InvalidCast for Port.
                                    Port = UInt16.Parse(elementContent, CultureInfo.InvariantCulture);
                                }
                                else if(nameHelper.IsProperty("Authentication", currentTag))
                                {
                                    element = "Authentication";
                                    currentType = typeof(ProxyAuthentication);
                
                                    elementContent = reader.ReadElementContentAsString();
                                    // Maps the XML name back to an enum member through
                                    // XmlNameHelper, which reverses the GetEnumXmlName call in
                                    // ToXml(XmlWriter).
                                    Authentication = nameHelper.GetEnumMember<ProxyAuthentication>(elementContent);
                                }
                                else
                                {
                                    // An unknown non-empty child stops the read with TagNotFound;
                                    // settings that were read before it keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), localName, currentTag);
                                }
                            }
                            else
                            {
                                // Empty child elements are skipped and leave their properties
                                // unchanged.
                                reader.Read();
                            }
                            continue;
                        }
                        // Child end tags have already been consumed when their content was read,
                        // so a matching end element here closes the entity itself.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == localName)
                        {
                          // The reader stays on the closing tag for the caller to move past.
                          return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " +
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings reached.");
                        }
                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // TagNotFound and other reader exceptions are rethrown with their original
                    // stack trace.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Parse errors, unknown enum names and malformed XML are wrapped with the tag,
                    // the raw text, the property name and the target type.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), localName, currentTag, elementContent, e,element , currentType);
                }
            }
        }

        /// <inheritdoc cref="NhBaseEntity.ToXml()"/>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhProxySettings));
            var className = helper.GetXmlClassname();
            // Without a class name from XmlName no root element can be written, so the method
            // throws first.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }
            var stringBuilder = new StringBuilder();
            string strXML;
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                // Writes the children inside the root element; the same overload can also be
                // called with a writer that is already inside another entity's element.
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Read after the using block, once disposing the writer has flushed all output into
            // the builder.
            strXML = stringBuilder.ToString();
            return string.IsNullOrWhiteSpace(strXML) ? null : strXML;
        }

        /// <inheritdoc cref="NhBaseEntity.ToXml(XmlWriter, XmlNameHelper)"/>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper=null)
        {
            // Here the helper is needed for the enum lookup; a caller may pass its own helper
            // instead.
            if (nameHelper == null)
            {
                nameHelper= new XmlNameHelper(typeof(NhProxySettings));
            }
            // Elements are written in the fixed order Name, Password, Authentication, User, Port,
            // and FromXml accepts them in any order.
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();
            writer.WriteStartElement("Password");
            writer.WriteValue(Password);
            writer.WriteEndElement();
            writer.WriteStartElement("Authentication");
            // Writes the enum's XML name, looked up from the member name, instead of the member
            // name itself, so the name that GetEnumMember expects is what reaches the document.
            writer.WriteValue(nameHelper.GetEnumXmlName<ProxyAuthentication>(Authentication.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("User");
            writer.WriteValue(User);
            writer.WriteEndElement();
            writer.WriteStartElement("Port");
            // The ushort goes through a numeric overload of WriteValue and is written as plain
            // digits such as 8080, which UInt16.Parse reads back.
            writer.WriteValue(Port);
            writer.WriteEndElement();
        }
    }
}
