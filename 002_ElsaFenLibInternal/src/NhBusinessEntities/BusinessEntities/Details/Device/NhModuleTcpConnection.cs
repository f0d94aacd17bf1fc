/*
 * Holds a host name and a TCP port, and converts them to and from an XML element whose children
 * are HostName and Port. FromXml(string) moves an XmlReader to the first real element, and
 * FromXml(XmlReader) reads the two children in either order. ToXml() writes the declaration and
 * root element and delegates the children to ToXml(XmlWriter, XmlNameHelper). A caller that has
 * already opened an element can use that overload on its own. Equality and hashing use both
 * properties.
 */
using System;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// A host and port pair. The XML class name is taken from the NhNtpConfig type and not from
    /// this class, so the root element name follows that type's attribute; the accepted child
    /// names follow this class's attributes.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://entities.example/synergia/")]
    [XmlName("NhModuleTcpConnection")]
    public class NhModuleTcpConnection : NhBaseEntity, IEquatable<NhModuleTcpConnection>
    {
        /// <summary>
        /// Parsed with ushort.Parse, so values outside 0 to 65535, such as 70000, throw
        /// OverflowException and surface as InvalidCast.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("Port")]
        public ushort Port { get; set; }

        /// <summary>
        /// Equals compares this ordinally, so host names that differ only in letter case make two
        /// connections unequal.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("HostName")]
        public string HostName { get; set; }

        #region Operators

        /// <inheritdoc />
        public bool Equals(NhModuleTcpConnection other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            // Port is compared by value, and HostName through static object.Equals, under which
            // two nulls are equal.
            return other.Port.Equals(this.Port) &&
                   Equals(other.HostName, this.HostName);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            // The as cast gives null for other types, which the typed overload turns into false.
            return Equals(obj as NhModuleTcpConnection);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Port's hash is its numeric value. For example, Port 80 with a null HostName gives 80
            // * 397 ^ 0 = 31760.
            int result = this.Port.GetHashCode();
            result = (result * 397) ^ (this.HostName != null ? this.HostName.GetHashCode() : 0);
            return result;
        }
        #endregion
        #region Xml

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank or whitespace-only input returns and leaves both properties unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new StringReader(xml))
            {
                // Reads past the declaration, comments, whitespace and any element named xml in
                // any letter case. If nothing else follows, the reader ends at EOF and the call
                // below does nothing.
                var xmlReader = XmlReader.Create(reader);

                // search the xml start element
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                this.FromXml(xmlReader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            // Whether an element matches HostName or Port is decided from this class's name
            // mappings, taken from the XmlName attributes on its properties.
            var nameHelper = new XmlNameHelper(typeof(NhModuleTcpConnection));
            // Only a non-empty start element is parsed; anything else leaves both properties as
            // they were.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Context for the InvalidCast exception: root name, last child name, raw text, and
                // the target property and type.
                var currentNodeName = reader.LocalName;
                var readStringValue = string.Empty;
                var actualNodename = reader.LocalName;
                var actualParameter = string.Empty;
                Type actualType = null;
                try
                {
                    // Moves off the root start tag and past any indentation.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    while (true)
                    {
                        // If input ends without the root's end tag, parsing stops quietly with the
                        // values read so far.
                        if (reader.EOF)
                        {
                            break;
                        }

                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // A self-closing child such as <Port/> is skipped, so Port keeps its
                            // previous value.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }

                            currentNodeName = reader.LocalName;

                            if (nameHelper.IsProperty(nameof(this.HostName), currentNodeName))
                            {
                                actualParameter = nameof(this.HostName);
                                actualType = typeof(string);
                                // Reads the text and moves past the end tag, so this branch needs
                                // no further Read.
                                readStringValue = reader.ReadElementContentAsString();
                                this.HostName = readStringValue;
                            }
                            else if (nameHelper.IsProperty(nameof(this.Port), currentNodeName))
                            {
                                actualParameter = nameof(this.Port);
                                actualType = typeof(ushort);
                                readStringValue = reader.ReadElementContentAsString();
                                // No culture is passed, so the current culture applies; the
                                // default integer style allows leading and trailing whitespace and
                                // a leading sign.
                                this.Port = ushort.Parse(readStringValue);
                            }
                            else
                            {
                                // Any other element name aborts parsing with TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), actualNodename, currentNodeName);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == actualNodename)
                        {
                            // Returns on the root's end tag and leaves the reader positioned on
                            // it.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhNtpConfig reached.");
                        }
                        else
                        {
                            // Steps over whitespace, comments and text between children.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // TagNotFound passes through; other exceptions, such as a failed Port parse,
                    // are wrapped with the context locals.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), actualNodename, currentNodeName, readStringValue, ex, actualParameter, actualType);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhNtpConfig));
            var className = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(this.GetType(), className);
            }

            var stringBuilder = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(stringBuilder))
            {
                // Writes the declaration, then the root element around the two children written
                // below.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // Format xml as output
            var xmlList = stringBuilder.ToString();
            if (string.IsNullOrWhiteSpace(xmlList))
            {
                return null;
            }

            return xmlList;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhNtpConfig));
            }

            // HostName and Port are always written, HostName first; FromXml reads them in either
            // order.
            writer.WriteStartElement("HostName");
            writer.WriteValue(this.HostName);
            writer.WriteEndElement();

            writer.WriteStartElement("Port");
            // The port is written as its decimal digits, for example 8080, which ushort.Parse
            // reads back.
            writer.WriteValue(this.Port.ToString());
            writer.WriteEndElement();
        }
        #endregion
    }
}
