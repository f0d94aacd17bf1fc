/*
 * Holds a Low and High pair of doubles and converts it to and from XML with hand-written reader
 * and writer code. ToXml() wraps ToXml(writer) in a document. FromXml(string) finds the first
 * element and passes it to FromXml(reader), which fills both values from child elements. Equality
 * and hashing cover both values.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("AlarmMapDimension")]
    public class NhAlarmMapDimension : Base.NhBaseEntity, IEquatable<NhAlarmMapDimension>
    {
        [XmlElement]
        [XmlName("Low")]
        public double Low { get; set; }

        [XmlElement]
        [XmlName("High")]
        public double High { get; set; }

        /// <summary>
        /// Both values use double.Equals, so NaN matches NaN; no check that Low is below High is
        /// made.
        /// </summary>
        public bool Equals(NhAlarmMapDimension other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return other.Low.Equals(Low) &&
                   other.High.Equals(High);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhAlarmMapDimension);
        }

        /// <summary>
        /// With Low 0 and High 0 both hashes are 0, giving (0*397)^0 = 0. Swapping the two values
        /// generally changes the result, because only Low is multiplied.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (Low.GetHashCode()*397) ^ High.GetHashCode();
            }
        }

        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var stringReader = new System.IO.StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);

                // Skips nodes until the first element not named "xml" in any case, which the
                // reader overload then parses.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Positioned on the wrapper element, it reads High and Low in any order and returns on the
        /// wrapper's end tag. An empty wrapper or a non-element position leaves both values
        /// unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new Base.XmlNameHelper(typeof(NhAlarmMapDimension));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readerName = reader.LocalName;
                var value = string.Empty;

                var stackName = reader.LocalName;
                var stackMember = string.Empty;
                Type stackType = null;

                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                readerName = reader.LocalName;

                                if (nameHelper.IsProperty(nameof(High), readerName))
                                {
                                    stackMember = nameof(High);
                                    stackType = typeof(double);
                                    // ReadElementContentAsString moves past the child's end tag,
                                    // so no further Read is needed before continue. Blank or
                                    // non-numeric text makes double.Parse throw, which is reported
                                    // as InvalidCast for this member.
                                    value = reader.ReadElementContentAsString();
                                    High = double.Parse(value, CultureInfo.InvariantCulture);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(Low), readerName))
                                {
                                    stackMember = nameof(Low);
                                    stackType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    Low = double.Parse(value, CultureInfo.InvariantCulture);

                                    continue;
                                }

                                // Any other non-empty child aborts with TagNotFound, which the
                                // catch block passes through unchanged.
                                throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                                                          GetType(), stackName, readerName, "", null,
                                                                          "", null);
                            }
                            
                            // Empty elements such as <Low/> are stepped over and leave the current
                            // value in place.
                            reader.Read();
                            continue;
                        }

                        // Only the end tag matching the wrapper's name finishes the read; other
                        // nodes are stepped over.
                        if (reader.NodeType == XmlNodeType.EndElement &&
                            reader.LocalName == stackName)
                            return;

                        if (reader.EOF) throw new Exception("End of File in " + 
                                                            "from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmMapDimension " + 
                                                            "reached.");

                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // vom Konstruktor zusammengebastelte Exceptions gleich weitergeben
                    if(e is Exceptions.NhXmlReaderException) throw;

                    // Parse failures are wrapped with the wrapper name, element name, raw text,
                    // and the member and type being parsed.
                    throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                                                              GetType(), stackName, readerName, value, e,
                                                              stackMember, stackType);
                }
            }
        }

        /// <summary>
        /// Rejects a blank class name from the helper, then writes a declaration and a root element
        /// around the member elements. Blank output yields null.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new Base.XmlNameHelper(typeof(NhAlarmMapDimension));
            var className = nameHelper.GetXmlClassname();
            if(string.IsNullOrWhiteSpace(className))
                throw new Exceptions.NhXmlReaderException(GetType(), className);

            var sb = new System.Text.StringBuilder();
            string xml;

            using (var writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                    ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            xml = sb.ToString();

            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        public override void ToXml(XmlWriter writer, Base.XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new Base.XmlNameHelper(typeof(NhAlarmMapDimension));

            // Both values are always written, using the invariant culture, so 0.25 becomes "0.25"
            // and parses back through FromXml. The enclosing element comes from the caller.
            writer.WriteStartElement("High");
                writer.WriteValue(High.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("Low");
                writer.WriteValue(Low.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }
}
