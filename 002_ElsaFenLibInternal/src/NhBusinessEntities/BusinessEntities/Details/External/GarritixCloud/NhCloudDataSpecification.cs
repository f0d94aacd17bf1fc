/*
 * Holds one flag that says whether only vibration data is uploaded to the cloud, and converts it
 * to and from XML with XmlReader and XmlWriter. ToXml() builds a document: the root element is
 * named from the class's XmlName attribute, and ToXml(XmlWriter) writes the child elements.
 * FromXml(string) moves a reader to the first element and hands it to FromXml(XmlReader), which
 * fills the property from the child elements. Equality and hashing both depend only on the flag,
 * so they stay consistent with each other.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud
{
    /// <summary>
    /// Meta data specification for the garritix cloud.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://company.example/synergia/")]
    [XmlName("CloudDataSpecification")]
    public class NhCloudDataSpecification : NhBaseEntity, IEquatable <NhCloudDataSpecification>
    {
        /// <summary>
        /// Only upload vibration data.
        /// </summary>
        [XmlElement]
        [XmlName("VibrationDataOnly")]
        public bool VibrationDataOnly { get; set; }

        /// <inheritdoc cref="IEquatable{NhCloudDataSpecification}.Equals(NhCloudDataSpecification)"/>
        public bool Equals(NhCloudDataSpecification other)
        {
            // Null never equals an instance; the reference check after it is only a shortcut.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The static object.Equals boxes both bools and compares their values, so true against
            // true gives true.
            return Equals(VibrationDataOnly, other.VibrationDataOnly);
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
            // The runtime types must match exactly, so a derived instance never equals a base
            // instance, even when the flags agree.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((NhCloudDataSpecification) obj);
        }

        /// <inheritdoc cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            // A bool hashes to 1 for true and 0 for false, which matches Equals because both use
            // the same single property.
            return VibrationDataOnly.GetHashCode();
        }

        /// <inheritdoc cref="NhBaseEntity.FromXml(string)"/>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input returns at once and leaves the current flag
            // unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
    
            using (StringReader sreader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sreader);
                // Reads forward until the reader is on the first element whose name is not "xml"
                // in any casing; a new reader starts on no node, so at least one Read always runs.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    // If no such element exists, the loop stops at the end of input, and
                    // FromXml(XmlReader) then finds no element and does nothing.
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
            // Expects the reader on this entity's own start element; an empty element such as
            // <CloudDataSpecification/> or any other node leaves the object unchanged.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCloudDataSpecification));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string currentTag = reader.LocalName;
                string elementContent = string.Empty;
                // Kept so that the entity's own closing tag can end the loop later.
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
                                // XmlNameHelper decides from the type's XmlName attributes whether
                                // a tag belongs to the property, so the position of the child
                                // element does not matter.
                                if(nameHelper.IsProperty("VibrationDataOnly", currentTag))
                                {
                                    element = "VibrationDataOnly";
                                    currentType = typeof(bool);
                
                                    // Reads the text and moves past the child's end tag, which is
                                    // why the loop continues without another Read.
                                    elementContent = reader.ReadElementContentAsString();
                                    // bool.Parse accepts "True" or " false " in any case, with
                                    // surrounding whitespace; text such as "1" throws
                                    // FormatException, which the catch turns into an InvalidCast
                                    // error.
                                    VibrationDataOnly = bool.Parse(elementContent );
                                }
                                else
                                {
                                    // Any other non-empty child element stops the read with
                                    // TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), localName, currentTag);
                                }
                            }
                            else
                            {
                                // Empty child elements are stepped over, so the flag keeps its
                                // previous value.
                                reader.Read();
                            }
                            continue;
                        }
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == localName)
                        {
                           // Stops on this entity's own closing tag and leaves the reader there
                           // for the caller to move past.
                           return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " +
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhCloudDataSpecification reached.");
                        }
                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // Errors that are already reader exceptions, such as TagNotFound, are rethrown
                    // with their original stack trace.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    // Any other failure, including parse errors and malformed XML raised by the
                    // reader, is wrapped together with the tag, the raw text, the property name
                    // and its type.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), localName, currentTag, elementContent, e,element , currentType);
                }
            }
        }

        /// <inheritdoc cref="NhBaseEntity.ToXml()"/>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhCloudDataSpecification));
            var className = helper.GetXmlClassname();
            // A missing class name from XmlName is reported before any output is built.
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
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Read only after the using block has disposed the writer, because disposing flushes
            // its buffered output into the builder.
            strXML = stringBuilder.ToString();
            return string.IsNullOrWhiteSpace(strXML) ? null : strXML;
        }

        /// <inheritdoc cref="NhBaseEntity.ToXml(XmlWriter, XmlNameHelper)"/>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper=null)
        {
            if (nameHelper == null)
            {
                nameHelper= new XmlNameHelper(typeof(NhCloudDataSpecification));
            }
            // The element name is fixed here, while FromXml matches tags through the name helper.
            writer.WriteStartElement("VibrationDataOnly");
            // Writes "True" or "False", which bool.Parse in FromXml reads back.
            writer.WriteValue(VibrationDataOnly.ToString());
            writer.WriteEndElement();
        }
    }
}
