/*
 * Holds the oil type and a runtime correction for the oil total usage time calculation, and
 * converts them to and from XML by hand. ToXml() wraps the element-writing overload in an XML
 * declaration and a root element, while FromXml(string) finds the first real element and passes
 * the reader to FromXml(XmlReader), which matches each child element by name to a property.
 * RuntimeCorrection is written and parsed with the invariant culture. Equals and GetHashCode both
 * use the two properties.
 */
#region using

using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://lubrication-services.example/synergia/")]
    [XmlName("OilTotalUsageTime")]
    public class NhCharacValueCalculationOilTotalUsageTime : NhBaseEntity, IEquatable<NhCharacValueCalculationOilTotalUsageTime>
    {
        #region Public Properties

        [XmlElement]
        [XmlName("OilType")]
        public string OilType { get; set; }

        /// <summary>
        /// Unsigned, so the XML text must be a non-negative whole number, for example "-1" makes
        /// the read fail.
        /// </summary>
        [XmlElement]
        [XmlName("RuntimeCorrection")]
        public uint RuntimeCorrection { get; set; }

        #endregion

        #region IEquatable

        public bool Equals(NhCharacValueCalculationOilTotalUsageTime other)
        {
            // Null compares unequal, and the same instance compares equal without checking any
            // fields.
            if (other == null) 
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // The static object.Equals treats two null OilType values as equal.
            return Equals(other.OilType, OilType) && other.RuntimeCorrection.Equals(RuntimeCorrection);
        }

        #endregion //IEquatable

        #region Object overrides

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj))
                return true;

            // The as cast gives null for an unrelated type, and Equals(other) returns false for
            // null. An instance of a derived type is still compared field by field.
            return Equals((obj as NhCharacValueCalculationOilTotalUsageTime));
        }

        public override int GetHashCode()
        {
            // With OilType null and RuntimeCorrection 7, this gives (0 * 397) ^ 7 = 7.
            return ((OilType != null ? OilType.GetHashCode() : 0) * 397) ^ (RuntimeCorrection.GetHashCode());
        }

        #endregion //Object overrides

        #region XmlContract overrides

        public override void FromXml(string xml)
        {
            // Blank input returns at once and leaves the current property values as they are.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader strReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(strReader);
                // Moves past the declaration, comments, whitespace and any element named "xml" in
                // any letter case, and stops on the first other element or at end of input.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTotalUsageTime));
            // Only a start tag with content is read, so an empty root element leaves both
            // properties unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var lastValue = string.Empty;
                // The root's name is kept so the loop stops on its matching end tag.
                var parentXmlName = reader.LocalName;
                var lastTagName = string.Empty;
                Type tryType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement) //<X/>
                            {
                                localName = reader.LocalName;
                                if (nameHelper.IsProperty("OilType", localName))
                                {
                                    lastTagName = "OilType";
                                    tryType = typeof(string);
                                    // ReadElementContentAsString reads through the end tag, so the
                                    // next pass of the loop already sees the following sibling.
                                    lastValue = reader.ReadElementContentAsString();
                                    OilType = lastValue;
                                }
                                else if (nameHelper.IsProperty("RuntimeCorrection", localName))
                                {
                                    lastTagName = "RuntimeCorrection";
                                    lastValue = reader.ReadElementContentAsString();
                                    // Parsing with the invariant culture matches the invariant
                                    // formatting used in ToXml, so the value reads back the same
                                    // way in any culture.
                                    RuntimeCorrection = uint.Parse(lastValue, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    // A child element with no matching property stops the whole
                                    // read with a TagNotFound error.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentXmlName, localName);
                                }
                            }
                            else
                            {
                                // A self-closing child is skipped, so that property keeps its
                                // previous value.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentXmlName)
                            return;
                        else
                        {
                            if (reader.EOF)
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilTotalUsageTime reached.");
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions pass through unchanged. Anything else, for example an
                    // OverflowException from parsing "-1", is wrapped as InvalidCast along with
                    // the last tag and its raw text.
                    if (ex is NhXmlReaderException)
                    {
                        //--> rethrow same exception
                        throw;
                    }

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentXmlName, localName, lastValue, ex, lastTagName, tryType);
                }
            }
        }


        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTotalUsageTime));
            var classname = nameHelper.GetXmlClassname();
            // A blank class name would give no root element, so the method throws before writing
            // anything.
            if (string.IsNullOrWhiteSpace(classname)) throw new NhXmlReaderException(GetType(), classname);

            var sb = new System.Text.StringBuilder();

            // The writer is disposed before sb is read, which flushes all buffered output into the
            // builder.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var result = sb.ToString();

            // Returns null rather than a blank string when nothing was written.
            return string.IsNullOrWhiteSpace(result) ? null : result;
        }

        /// <summary>
        /// Writes only the two child elements, and the caller supplies the enclosing element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTotalUsageTime));
            
            writer.WriteStartElement("OilType");
            // A null OilType writes an empty element.
            writer.WriteString(OilType);
            writer.WriteEndElement();

            writer.WriteStartElement("RuntimeCorrection");
            // Invariant formatting keeps the text in the form that uint.Parse with the invariant
            // culture reads back in FromXml.
            writer.WriteValue(RuntimeCorrection.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        #endregion //XmlContract overrides
    }
}
