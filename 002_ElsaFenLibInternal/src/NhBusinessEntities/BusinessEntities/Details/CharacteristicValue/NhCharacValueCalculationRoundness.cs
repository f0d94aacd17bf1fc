/*
 * Holds the number of frequency bands and a band tolerance for a roundness calculation, and
 * converts them to and from an XML fragment. FromXml(string) positions a reader on the first
 * element. FromXml(XmlReader) then reads the children in any order until that element's end tag.
 * ToXml() wraps the child elements written by ToXml(XmlWriter) in a named root. Equality and
 * hashing use both values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    ///     Subtype of <see cref="NhCharacteristicValueDetails"/>
    ///     to store information regarding the calculation settings of roundness on the lasa master.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Roundness")]
    public class NhCharacValueCalculationRoundness : NhBaseEntity, IEquatable<NhCharacValueCalculationRoundness>
    {
        #region XmlFields

        /// <summary>
        ///     Property of the <see cref="NhCharacValueCalculationRoundness" /> class.<br />
        ///     Gets or sets the NumberOfFrequencyBands
        ///     without upper frequencies.
        /// </summary>
        /// <value>
        ///     Value of count of frequency bands
        ///     without upper frequencies.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("NumberOfFrequencyBands")]
        public uint NumberOfFrequencyBands { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhCharacValueCalculationRoundness" /> class.<br />
        ///     Gets or sets the FrequencyBandTolerance
        /// </summary>
        /// <value>Value of frequency band tolerance.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("FrequencyBandTolerance")]
        public float FrequencyBandTolerance { get; set; }

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// Equal when both the band count and the tolerance match.
        /// </summary>
        public bool Equals(NhCharacValueCalculationRoundness other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equals with two arguments is the static object.Equals here. It boxes both values and
            // calls their own Equals, so two NaN tolerances count as equal.
            return Equals(other.NumberOfFrequencyBands, NumberOfFrequencyBands) &&
                   Equals(other.FrequencyBandTolerance, FrequencyBandTolerance);
        }

        /// <summary>
        /// Null, the same instance, or an object of another type is settled before any values are
        /// compared.
        /// </summary>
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

            // An object of another type becomes null through the as-cast and is rejected by the
            // typed overload.
            return Equals(obj as NhCharacValueCalculationRoundness);
        }

        public override int GetHashCode()
        {
            // With 5 bands the first part is 5*397 = 1985, which is then XORed with the
            // tolerance's hash. Equal instances give the same result.
            return NumberOfFrequencyBands.GetHashCode() * 397 ^ FrequencyBandTolerance.GetHashCode();
        }

        #endregion

        #region XML

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves both values unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);

                // Skips the declaration, whitespace and comments until the first element or the
                // end of input.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationRoundness));

            // A self-closing root has no children, so nothing is read.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readElement = reader.LocalName;
                var value = string.Empty;
                // setElement remembers the root name so only the root's end tag ends the loop.
                var setElement = reader.LocalName;
                var valueName = string.Empty;
                Type valueType = null;

                try
                {
                    // Moves to the first child, skipping any whitespace before it.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read(); // Skip whitespaces
                    }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Every child element, including a self-closing one, goes straight to
                            // the name match. A self-closing element yields an empty string, which
                            // the number parsers reject with an InvalidCast error.
                            readElement = reader.LocalName;

                            if (nameHelper.IsProperty(nameof(NumberOfFrequencyBands), readElement))
                            {
                                valueName = nameof(NumberOfFrequencyBands);
                                valueType = typeof(uint);
                                value = reader.ReadElementContentAsString();
                                // uint.Parse uses the current culture and takes only whole numbers
                                // from 0 to 4294967295. For example, -1 throws an
                                // OverflowException, which is wrapped below as InvalidCast.
                                NumberOfFrequencyBands = uint.Parse(value);
                            }

                            else if (nameHelper.IsProperty(nameof(FrequencyBandTolerance), readElement))
                            {
                                valueName = nameof(FrequencyBandTolerance);
                                valueType = typeof(float);
                                value = reader.ReadElementContentAsString();
                                // Invariant culture reads a dot as the decimal point on any
                                // machine, so 0.5 parses the same everywhere.
                                FrequencyBandTolerance = float.Parse(value, CultureInfo.InvariantCulture);
                            }

                            else
                            {
                                // A child with an unknown name stops the read.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), setElement, readElement);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == setElement)
                        {
                            // The root's end tag completes the read.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " +
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhRoundness " +
                                                "reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reader errors raised above keep their original kind.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Parse failures are reported with the property name, target type and raw
                    // text.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), setElement, readElement, value, e, valueName, valueType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationRoundness));
            var typeName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typeName))
            {
                // Fails before writing when no root name is available.
                throw new NhXmlReaderException(GetType(), typeName);
            }

            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                // Writes the declaration that FromXml(string) skips when reading.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Writes only the children, between the root tags opened and closed here.
                ToXml(writer);
                writer.WriteEndElement();

                writer.WriteEndDocument();
            }

            var xml = sb.ToString();

            return string.IsNullOrWhiteSpace(xml)
                ? null
                : xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationRoundness));
            }

            // NumberOfFrequencyBands
            writer.WriteStartElement("NumberOfFrequencyBands");
            // The uint widens to long, and XmlWriter formats it with culture-independent XML
            // schema rules, which uint.Parse reads back.
            writer.WriteValue(NumberOfFrequencyBands);
            writer.WriteEndElement();

            // FrequencyBandTolerance
            writer.WriteStartElement("FrequencyBandTolerance");
            // XmlWriter formats the float with culture-independent XML schema rules, using a dot
            // as decimal point, which matches the invariant float.Parse in FromXml.
            writer.WriteValue(FrequencyBandTolerance);
            writer.WriteEndElement();
        }

        #endregion
    }
}
