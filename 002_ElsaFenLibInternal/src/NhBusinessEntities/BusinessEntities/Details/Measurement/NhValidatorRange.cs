/*
 * Holds a lower and an upper double threshold and converts them to and from XML by hand. ToXml()
 * opens a root element named by XmlNameHelper and has ToXml(writer) write one child element per
 * threshold. FromXml(string) moves a reader to the first real element and passes it to
 * FromXml(reader), which sets the thresholds from the child elements it finds. Equality and
 * hashing look only at the two threshold values. Both directions use the invariant culture, so the
 * decimal separator is the same whatever the thread culture is.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement
{
    /// <summary>
    /// NhValidatorRange
    /// </summary>
    [Serializable, XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhValidatorRange")]
    public class NhValidatorRange
        : NhBaseEntity, IEquatable<NhValidatorRange>
    {
        /// <summary>
        /// Backing fields start at 0, and FromXml leaves them unchanged when an element is missing
        /// or empty.
        /// </summary>
        private Double lowerThresholdField;
        private Double upperThresholdField;

        /// <summary>
        /// Gets or sets the lower threshold.
        /// </summary>
        /// <value>
        /// The lower threshold.
        /// </value>
        [XmlElement, XmlName("LowerThreshold")]
        public Double LowerThreshold
        {
            get { return lowerThresholdField; }
            set { lowerThresholdField = value; }
        }

        /// <summary>
        /// Gets or sets the upper threshold.
        /// </summary>
        /// <value>
        /// The upper threshold.
        /// </value>
        [XmlElement, XmlName("UpperThreshold")]
        public Double UpperThreshold
        {
            get { return upperThresholdField; }
            set { upperThresholdField = value; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="NhValidatorRange" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="NhValidatorRange" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="NhValidatorRange" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(NhValidatorRange other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Double.Equals treats NaN as equal to NaN, unlike ==. Two ranges that both hold NaN
            // therefore compare equal, which matches their equal hash codes.
            return lowerThresholdField.Equals(other.lowerThresholdField)
                && upperThresholdField.Equals(other.upperThresholdField);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The types must match exactly, so a subclass instance never equals a base instance
            // with the same thresholds, and equality stays symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhValidatorRange)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (lower * 397) ^ upper. Swapping
            // the values, such as (1,2) and (2,1), usually gives different hashes. The fields are
            // mutable, so an instance must not change while it is stored in a hashed collection.
            return lowerThresholdField.GetHashCode() * 397 ^ upperThresholdField.GetHashCode();
        }

        public override void FromXml(String xml)
        {
            // A null or blank string leaves the current thresholds untouched.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // A new reader starts before any node, so this loop reads forward past the
                // declaration, whitespace and any element named "xml" in any letter case. It stops
                // at the first other element, or at end of input.
                while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml")
                {
                    if (xmlReader.EOF)
                    {
                        break;
                    }

                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            // The helper decides whether an XML local name belongs to a given property. Reading
            // does not compare the element names as literals.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhValidatorRange));

            if (reader.NodeType == XmlNodeType.Element)
            {
                // An empty root such as <NhValidatorRange/> has no children, so both thresholds
                // keep their values.
                if (reader.IsEmptyElement)
                {
                    return;
                }

                // These locals record where parsing stood, so a failure can report the element,
                // the raw text, the member and the target type.
                String actualReaderLocalName = reader.LocalName;
                String stringToCast = String.Empty;
                // The root's own name, used below to recognise its matching end tag.
                String name = reader.LocalName;
                String currentMember = String.Empty;
                Type targetType = null;

                try
                {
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
                                actualReaderLocalName = reader.LocalName;
                                if (nameHelper.IsProperty("LowerThreshold", actualReaderLocalName))
                                {
                                    currentMember = "LowerThreshold";
                                    targetType = typeof(Double);
                                    // ReadElementContentAsString reads past the element's end tag,
                                    // so the loop needs no extra Read here. Text that is not a
                                    // number makes Double.Parse throw, and the catch below reports
                                    // it as InvalidCast.
                                    stringToCast = reader.ReadElementContentAsString();
                                    LowerThreshold = Double.Parse(stringToCast, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("UpperThreshold", actualReaderLocalName))
                                {
                                    currentMember = "UpperThreshold";
                                    targetType = typeof(Double);
                                    stringToCast = reader.ReadElementContentAsString();
                                    UpperThreshold = Double.Parse(stringToCast, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    // Any child element that neither property claims stops
                                    // parsing.
                                    throw new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), name, actualReaderLocalName, "", null, "", null);
                                }
                            }
                            else
                            {
                                // An empty child such as <UpperThreshold/> is skipped and the
                                // property keeps its value.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Returning on the root's end tag leaves the reader positioned on that
                            // end tag for the caller.
                            if (reader.NodeType == XmlNodeType.EndElement
                                && reader.LocalName == name)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of " +
                                    "ElsaFen.LibInternal.NhBusinessEntities." +
                                    "BusinessEntities.Details.Measurement.NhValidatorDetails reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // The reader's own exceptions are rethrown unchanged, so TagNotFound is not
                    // relabelled as InvalidCast. Format, overflow and XML errors are wrapped
                    // together with their context.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.InvalidCast,
                        GetType(), name, actualReaderLocalName, stringToCast, e, currentMember, targetType);
                }
            }
        }

        public override String ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhValidatorRange));
            String classname = nameHelper.GetXmlClassname();
            // With no class name there is no root element to write, so the method throws before
            // any output.
            if (String.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder stringBuilder = new StringBuilder();
            String result;

            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // The declaration is written directly as a processing instruction, before the root
                // element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                // WriteEndDocument closes any elements still open. Disposing the writer at the end
                // of the using block flushes everything into the StringBuilder.
                writer.WriteEndDocument();
            }

            // The text is read only after the using block, so the writer has already flushed all
            // its output.
            result = stringBuilder.ToString();
            if (String.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return result;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhValidatorRange));
            }

            // These element names are the ones FromXml matches through IsProperty. They are
            // written lower first, but FromXml accepts them in either order.
            writer.WriteStartElement("LowerThreshold");
            // The invariant culture always writes a period, so 0.25 becomes "0.25" even on a
            // comma-decimal system. This matches the Double.Parse call in FromXml.
            writer.WriteValue(LowerThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("UpperThreshold");
            writer.WriteValue(UpperThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }
}
