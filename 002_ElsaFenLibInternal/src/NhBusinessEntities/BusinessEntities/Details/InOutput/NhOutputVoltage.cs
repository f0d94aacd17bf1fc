/*
 * Holds a single output voltage range as an enumeration value and converts it to and from an XML
 * element named Range. FromXml(string) positions a reader on the first data element, and
 * FromXml(XmlReader) walks its children, turning the Range text into an enum member through the
 * name helper. ToXml() writes the declaration and root element, and ToXml(XmlWriter) writes the
 * Range element using the enum's XML name. Equality and the hash code depend only on Range.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// Class that implements all the OutputVoltage properties.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OutputVoltage")]
    public class NhOutputVoltage : NhBaseEntity, IEquatable<NhOutputVoltage>
    {
        /// <summary>
        /// Range
        /// </summary>
        [XmlElementAttribute()]
        [XmlName("Range")]
        public OutputVoltageRange Range { get; set; }

        #region IEquatable<NhOutputVoltage> Member

        /// <summary>
        /// Two instances are equal when their Range values match; the boxed enum values are
        /// compared by value through object.Equals.
        /// </summary>
        public bool Equals(NhOutputVoltage other)
        {
            // Check for null values.
            if (other == null) return false;

            if (ReferenceEquals(this, other)) return true;

            return Equals(other.Range, Range);
        }

        #endregion

        #region object Overrides

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;

            // The as cast turns null or a foreign type into null, which the typed overload reports
            // as unequal.
            return Equals(obj as NhOutputVoltage);
        }

        public override int GetHashCode()
        {
            // Because Range is a value type, no null check is needed, and instances that are equal
            // always share a hash.
            return Range.GetHashCode();
        }

        #endregion

        #region NhBaseEntity Overrides

        #region FromXml

        /// <summary>
        /// Fills the calling entity with the values of a xml string.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input is ignored and leaves Range unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var xmlReader = XmlReader.Create(sr);

                // Moves past the declaration, comments, whitespace and any element named xml in
                // any letter case to the first data element; at EOF the reader overload does
                // nothing.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") &&
                       !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Fills the calling entity with the values of a XmlReader's xml part.
        /// </summary>
        /// <param name="reader"></param>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhOutputVoltage));

            // A self-closing root leaves Range untouched, which for a new instance means the
            // enum's default.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // all this is for debugging purpose only
                // current Element
                var currElement = reader.LocalName;
                // last Content value
                var lastContent = string.Empty;
                // last Element
                var lastElement = reader.LocalName;
                // last Property
                var lastProperty = string.Empty;
                // last Property Type
                Type lastPropertyType = null;

                try
                {
                    // Steps into the root's content and then skips any leading whitespace nodes.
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
                                currElement = reader.LocalName;

                                // Only Range is accepted as a child; any other non-empty element
                                // throws TagNotFound.
                                if (nameHelper.IsProperty("Range", currElement))
                                {
                                    // Recording the property name and type first lets a failed
                                    // conversion be reported with them.
                                    lastProperty = "Range";
                                    lastPropertyType = typeof(OutputVoltageRange);
                                    // Reading the content also moves the reader past the Range end
                                    // tag, so no further Read is needed before the next pass of
                                    // the loop.
                                    lastContent = reader.ReadElementContentAsString();
                                    // The helper maps the text back to an enum member, the reverse
                                    // of GetEnumXmlName in ToXml, so a value written by ToXml
                                    // reads back unchanged. Non-library failures are wrapped as
                                    // InvalidCast with the text kept in lastContent.
                                    Range = nameHelper.GetEnumMember<OutputVoltageRange>(lastContent);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), lastElement, currElement);
                                }
                            }
                            else
                            {
                                // Empty child elements are skipped, so a self-closing Range
                                // element keeps the earlier value.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == lastElement)
                        {
                            // Ends the loop on the root's closing tag, with the reader left on it.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Library reader exceptions pass through unchanged; any other exception,
                    // including the end-of-file one above, is wrapped with the context gathered so
                    // far.
                    if (ex is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), lastElement, currElement, lastContent, ex, lastProperty, lastPropertyType);
                }
            }
        }

        #endregion FromXml

        #region ToXml

        /// <summary>
        /// Returns a complete xml string about the calling entity.
        /// </summary>
        /// <returns></returns>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhOutputVoltage));
            var className = nameHelper.GetXmlClassname();

            // The root element takes the helper's class name, so an empty one is rejected before
            // writing starts.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var sb = new System.Text.StringBuilder();

            using (var xmlWriter = XmlWriter.Create(sb))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");

                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // write parameters to writer.
                ToXml(xmlWriter);

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }

            var xml = sb.ToString();

            // Null results only when the builder holds nothing but whitespace.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <summary>
        /// Writes a xml elements based on the calling entity to a given stream writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="nameHelper"></param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhOutputVoltage));
            }

            // Range is written every time, default value included, so exactly one Range element
            // appears in the output.
            writer.WriteStartElement("Range");
            // The helper converts the member name from ToString into the XML name that
            // GetEnumMember accepts when the value is read back.
            writer.WriteValue(nameHelper.GetEnumXmlName<OutputVoltageRange>(Range.ToString()));
            writer.WriteEndElement();
        }

        #endregion ToXml

        #endregion NhBaseEntity Overrides
    }
}
