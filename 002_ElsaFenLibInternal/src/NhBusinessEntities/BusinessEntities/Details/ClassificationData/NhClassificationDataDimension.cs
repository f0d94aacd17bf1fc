/*
 * Describes one dimension of classification data: a unit id, a unit label, a class count kept as
 * text, and a lower and an upper border. FromXml(string) locates the first element, and
 * FromXml(XmlReader) reads its children in any order until that element's end tag. ToXml() puts
 * the children written by ToXml(XmlWriter) under a named root. Both borders are rounded to six
 * decimal places when read and when written, so they survive a round trip only to that precision.
 * Equality and hashing cover all five values.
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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData
{
    /// <summary>
    ///     Entity holding details of CustomerClassificationData
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhClassificationDataDimension")]
    public class NhClassificationDataDimension : NhBaseEntity, IEquatable<NhClassificationDataDimension>
    {
        #region XmlFields

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDimension" /> class.<br />
        ///     Gets or sets the UnitUuid.
        /// </summary>
        /// <value>UUID of unit.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("UnitUuid")]
        public Guid UnitUuid { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDimension" /> class.<br />
        ///     Gets or sets the UnitString.
        /// </summary>
        /// <value>UnitString.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("UnitString")]
        public string UnitString { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDimension" /> class.<br />
        ///     Gets or sets the NumClasses.
        /// </summary>
        /// <value>NumClasses.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("NumClasses")]
        public string NumClasses { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDimension" /> class.<br />
        ///     Gets or sets the LowerBorder.
        /// </summary>
        /// <value>LowerBorder.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("LowerBorder")]
        public double LowerBorder { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhClassificationDataDimension" /> class.<br />
        ///     Gets or sets the UpperBorder.
        /// </summary>
        /// <value>UpperBorder.</value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("UpperBorder")]
        public double UpperBorder { get; set; }

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// All five values must match. Strings compare by exact ordinal content, with two nulls
        /// equal, and borders compare by exact double equality. For example, 0.1+0.2 differs from
        /// 0.3 unless both passed through the six-place rounding.
        /// </summary>
        public bool Equals(NhClassificationDataDimension other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return UnitUuid.Equals(other.UnitUuid) && 
                   string.Equals(UnitString, other.UnitString) && 
                   string.Equals(NumClasses, other.NumClasses) && 
                   LowerBorder.Equals(other.LowerBorder) && 
                   UpperBorder.Equals(other.UpperBorder);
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

            // Requires the exact same runtime type, so a derived instance never equals a base
            // instance here.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhClassificationDataDimension)obj);
        }

        public override int GetHashCode()
        {
            // Each step multiplies the running hash by 397 and XORs in the next value, with a null
            // string adding 0. Field order matters, so swapping the texts of UnitString and
            // NumClasses changes the hash.
            return ((((UnitUuid.GetHashCode() * 397) ^ (UnitString != null ? UnitString.GetHashCode() : 0)) * 397 ^ (NumClasses != null 
                ? NumClasses.GetHashCode() 
                : 0)) * 397 ^ LowerBorder.GetHashCode()) * 397 ^ UpperBorder.GetHashCode();
        }

        #endregion

        #region XML

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves all values unchanged.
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
            var nameHelper = new XmlNameHelper(typeof(NhClassificationDataDimension));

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
                            if (!reader.IsEmptyElement)
                            {
                                readElement = reader.LocalName;

                                // Each branch reads the element's text, which also moves the
                                // reader past the child's end tag, so the loop needs no extra
                                // Read.
                                if (nameHelper.IsProperty(nameof(LowerBorder), readElement))
                                {
                                    valueName = nameof(LowerBorder);
                                    valueType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    // Parses with a dot as decimal point, then rounds to six
                                    // places, with exact midpoints rounded to even. For example,
                                    // 1.23456789 becomes 1.234568.
                                    LowerBorder = Math.Round(double.Parse(value, CultureInfo.InvariantCulture), 6);
                                }

                                else if (nameHelper.IsProperty(nameof(UpperBorder), readElement))
                                {
                                    valueName = nameof(UpperBorder);
                                    valueType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    // Same rounding as the lower border. Nothing here checks that
                                    // LowerBorder stays below UpperBorder.
                                    UpperBorder = Math.Round(double.Parse(value, CultureInfo.InvariantCulture), 6);
                                }

                                else if (nameHelper.IsProperty(nameof(UnitUuid), readElement))
                                {
                                    valueName = nameof(UnitUuid);
                                    valueType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Guid.Parse accepts the hyphenated form ToXml writes, and
                                    // also braced or plain 32-digit hex. Anything else fails as an
                                    // InvalidCast error naming UnitUuid.
                                    UnitUuid = Guid.Parse(value);
                                }

                                else if (nameHelper.IsProperty(nameof(UnitString), readElement))
                                {
                                    valueName = nameof(UnitString);
                                    valueType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    // The text is stored exactly as read, including any
                                    // surrounding whitespace.
                                    UnitString = value;
                                }

                                else if (nameHelper.IsProperty(nameof(NumClasses), readElement))
                                {
                                    valueName = nameof(NumClasses);
                                    valueType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    // The class count stays text and is never checked to be a
                                    // number.
                                    NumClasses = value;
                                }

                                else
                                {
                                    // A child with an unknown name stops the read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), setElement, readElement);
                                }
                            }
                            else
                            {
                                // A self-closing child is skipped, so that property keeps its
                                // previous value.
                                reader.Read();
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
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhClassificationDataDimension reached.");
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
            var nameHelper = new XmlNameHelper(typeof(NhClassificationDataDimension));
            var typeName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typeName))
            {
                // Fails before writing when no root name is available.
                throw new NhXmlReaderException(GetType(), typeName);
            }

            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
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
                nameHelper = new XmlNameHelper(typeof(NhClassificationDataDimension));
            }

            // NumClasses
            writer.WriteStartElement(nameof(NumClasses));
            // Children are written in this order, but the reader accepts any order because it
            // dispatches on each tag name.
            writer.WriteValue(NumClasses);
            writer.WriteEndElement();

            // UnitUuid
            writer.WriteStartElement("UnitUuid");
            // Guid.ToString gives the hyphenated 36-character form, which Guid.Parse reads back.
            writer.WriteValue(UnitUuid.ToString());
            writer.WriteEndElement();

            // UnitString
            writer.WriteStartElement(nameof(UnitString));
            writer.WriteValue(UnitString);
            writer.WriteEndElement();

            // LowerBorder
            writer.WriteStartElement(nameof(LowerBorder));
            // Rounded again before writing, so a border set in code to 2.0000004 is written as 2
            // and read back as 2. The invariant culture keeps a dot as the decimal separator.
            writer.WriteValue(Math.Round(LowerBorder, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // UpperBorder
            writer.WriteStartElement(nameof(UpperBorder));
            // Same six-place rounding and invariant format as the lower border.
            writer.WriteValue(Math.Round(UpperBorder, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }

    #endregion
}
