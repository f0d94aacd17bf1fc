/*
 * Holds a module's ICP settings, two values mapped by name through XmlNameHelper plus two bias
 * bounds, and converts them to and from XML. FromXml(string) moves a reader to the root element,
 * and FromXml(XmlReader) reads the child elements in any order until the root's end tag, rounding
 * the biases to six decimals. ToXml() wraps the output of ToXml(XmlWriter), which always writes
 * all four children in a fixed order. Equality and the hash cover all four properties.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using XmlReader = System.Xml.XmlReader;
using XmlWriter = System.Xml.XmlWriter;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// Business class that represents a basic element for the icp module used in zero adjustment.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = XmlNamespace.Namespace)]
    [XmlName("Icp")]
    public class NhIcp : NhBaseEntity, IEquatable<NhIcp>
    {
        /// <summary> Get- or sets the input voltage range of the modules. <see cref="InputVoltageRange"/></summary>
        [XmlElement]
        [XmlName("Range")]
        public InputVoltageRange Range { get; set; }

        /// <summary> Get- or sets the supply current for the module <see cref="SupplyCurrent"/></summary>
        [XmlElement]
        [XmlName("SupplyCurrent")]
        public SupplyCurrent SupplyCurrent { get; set; }

        /// <summary>
        /// The value is rounded to six decimal places when read and when written, so any finer
        /// precision is lost in an XML round trip.
        /// </summary>
        [XmlElement]
        [XmlName("MinBias")]
        public double MinBias { get; set; }

        /// <summary>
        /// Stored and serialized with the same six-decimal rounding as MinBias.
        /// </summary>
        [XmlElement]
        [XmlName("MaxBias")]
        public double MaxBias { get; set; }

        #region Equals Impl.

        public bool Equals(NhIcp other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The biases are compared exactly with double.Equals. Values set in code as 0.1234561
            // and 0.1234564 are unequal until an XML round trip rounds both to 0.123456.
            return Equals(other.Range, Range) &&
                   Equals(other.SupplyCurrent, SupplyCurrent) &&
                   other.MinBias.Equals(MinBias) &&
                   other.MaxBias.Equals(MaxBias);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An object that is not an NhIcp becomes null here and compares false.
            return Equals(obj as NhIcp);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply by 397 wrap on overflow instead of throwing in a checked
            // build. Each step folds in the next property as hash * 397 XOR next, so the same
            // values in a different order give a different hash.
            unchecked
            {
                var hashCode = Range.GetHashCode();
                hashCode = (hashCode * 397) ^ SupplyCurrent.GetHashCode();
                hashCode = (hashCode * 397) ^ MinBias.GetHashCode();
                hashCode = (hashCode * 397) ^ MaxBias.GetHashCode();
                return hashCode;
            }
        }
        #endregion

        /// <summary> Create an instance of this Type from the given xml string.
        /// </summary>
        /// <param name="xml">an input string in xml format</param>
        /// <exception cref="NhXmlReaderException">If an Exception appears in xml reader methods.</exception>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(stringReader);
                // Stops on the first element whose name, in any case, is not xml, skipping the
                // declaration and other leading nodes.
                while ((xmlReader.NodeType != System.Xml.XmlNodeType.Element ||
                        xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhIcp));

            // If the root is empty or the reader is not on an element, all four properties keep
            // their current values.
            if (reader.NodeType == System.Xml.XmlNodeType.Element &&
                !reader.IsEmptyElement)
            {
                string currentName = reader.LocalName;
                string currentValue = string.Empty;
                string currentClassName = reader.LocalName;
                string currentPropertyName = string.Empty;
                Type currentType = null;

                try
                {
                    // Moves past the root's start tag and any whitespace to the first child.
                    reader.Read();

                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }


                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                // Name
                                currentName = reader.LocalName;

                                // Children may come in any order, and a repeated child overwrites
                                // the earlier value. ReadElementContentAsString moves past the
                                // child's end tag, so the continue skips the Read at the end of
                                // the loop.
                                if (nameHelper.IsProperty("MaxBias", currentName))
                                {
                                    currentPropertyName = "MaxBias";

                                    currentType = typeof(double);
                                    currentValue = reader.ReadElementContentAsString();

                                    // Parsing uses the invariant culture, so the dot is the
                                    // decimal separator. The result is rounded to six places, so
                                    // "1.23456789" becomes 1.234568. A parse failure is wrapped
                                    // below with this property name, the text and type double.
                                    MaxBias = Math.Round(double.Parse(currentValue, NumberFormatInfo.InvariantInfo), 6);

                                    continue;
                                }

                                if (nameHelper.IsProperty("MinBias", currentName))
                                {
                                    currentPropertyName = "MinBias";

                                    currentType = typeof(double);
                                    currentValue = reader.ReadElementContentAsString();

                                    MinBias = Math.Round(double.Parse(currentValue, NumberFormatInfo.InvariantInfo), 6);

                                    continue;
                                }

                                if (nameHelper.IsProperty("Range", currentName))
                                {
                                    currentPropertyName = "Range";
                                    currentType = typeof(InputVoltageRange);
                                    currentValue = reader.ReadElementContentAsString();

                                    // nameHelper maps the element text to a value; ToXml writes it
                                    // back through GetEnumXmlName from the value's name.
                                    Range = nameHelper.GetEnumMember<InputVoltageRange>(currentValue);
                                    continue;
                                }


                                if (nameHelper.IsProperty("SupplyCurrent", currentName))
                                {
                                    currentPropertyName = "SupplyCurrent";
                                    currentType = typeof(SupplyCurrent);
                                    currentValue = reader.ReadElementContentAsString();

                                    SupplyCurrent = nameHelper.GetEnumMember<SupplyCurrent>(currentValue);
                                    continue;
                                }

                                // An unknown non-empty child aborts the read. An empty child such
                                // as a self-closing MaxBias is stepped over and leaves its
                                // property unchanged.
                                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                    currentClassName, currentName);
                            }

                            reader.Read();
                            continue;
                        }

                        // Reaching the root's end tag completes the read and leaves the reader on
                        // that tag.
                        if (reader.NodeType == System.Xml.XmlNodeType.EndElement &&
                            reader.LocalName == currentClassName)
                        {
                            return;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhIcp reached.");
                        }

                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // Reader exceptions pass through unchanged. Other failures, such as a bad
                    // number, are wrapped as InvalidCast with the last property name, text and
                    // target type recorded above.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                        currentClassName, currentName, currentValue, e, currentPropertyName, currentType);
                }
            }
        }

        /// <summary> cast this object to xml string.
        /// </summary>
        /// <returns>an xml formatted string with information about this object.</returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhIcp));
            string className = nameHelper.GetXmlClassname();
            // Without an XML class name there is no root element to write, so the call throws.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            StringBuilder sb = new StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                // The result is the processing instruction followed by a root element holding the
                // four children; the blank check below returns null only if nothing was written.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xmlString = sb.ToString();

            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        public override void ToXml(System.Xml.XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhIcp));
            }

            // 1. MaxBias
            writer.WriteStartElement("MaxBias");
            // The bias is rounded to six places before invariant formatting, matching what FromXml
            // applies, so 0.1234567 is written as "0.123457".
            writer.WriteValue(Math.Round(MaxBias, 6).ToString(NumberFormatInfo.InvariantInfo));
            writer.WriteEndElement();

            // 2. MinBias
            writer.WriteStartElement("MinBias");
            writer.WriteValue(Math.Round(MinBias, 6).ToString(NumberFormatInfo.InvariantInfo));
            writer.WriteEndElement();

            // 3. Range
            writer.WriteStartElement("Range");
            // nameHelper turns the name from Range.ToString into its XML name. The element is
            // written even for a default value, so every output carries all four children.
            writer.WriteValue(nameHelper.GetEnumXmlName<InputVoltageRange>(Range.ToString()));
            writer.WriteEndElement();

            // 4. SupplyCurrent
            writer.WriteStartElement("SupplyCurrent");
            // SupplyCurrent is converted to its XML name the same way as Range.
            writer.WriteValue(nameHelper.GetEnumXmlName<SupplyCurrent>(SupplyCurrent.ToString()));
            writer.WriteEndElement();
        }
    }
}
