/*
 * Holds five settings (a logic flag, a signal threshold, a hysteresis, an optional pulse count and
 * a speed type), compares instances by value and converts them to and from XML by hand.
 * FromXml(string) finds the first element and passes the reader to FromXml(XmlReader). That method
 * reads each child element in any order, parses its text into the matching property and stops on
 * the root's end tag. ToXml() wraps the children from ToXml(writer) in a root element named by
 * XmlNameHelper. Both doubles are rounded to six decimals when read and when written, so repeated
 * round trips give the same values.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("DigitalInputConfig")]
    public partial class NhDigitalInputConfig : NhBaseEntity, IEquatable<NhDigitalInputConfig>
    {
        [XmlElement]
        [XmlName("Logic")]
        public Boolean Logic { get; set; }

        [XmlElement]
        [XmlName("SignalThreshold")]
        public Double SignalThreshold { get; set; }

        [XmlElement]
        [XmlName("Hysteresis")]
        public Double Hysteresis { get; set; }

        /// <summary>
        /// Null means absent: ToXml leaves the element out, and FromXml turns blank content into
        /// null.
        /// </summary>
        [XmlElement]
        [XmlName("PulsesPerRevolution")]
        public int? PulsesPerRevolution { get; set; }

        /// <summary>
        /// Read and written through the helper's enum name mapping.
        /// </summary>
        [XmlElement]
        [XmlName("SpeedType")]
        public SpeedTypeEnum SpeedType { get; set; }

        #region IEquatable implementation
        /// <summary>
        /// Compares all five properties exactly. Doubles that differ beyond the sixth decimal stay
        /// unequal until a round trip rounds them.
        /// </summary>
        public bool Equals(NhDigitalInputConfig other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Nullable Equals treats two nulls as equal and a null against a value as unequal.
            return other.Logic.Equals(this.Logic)
                && other.SignalThreshold.Equals(this.SignalThreshold)
                && other.Hysteresis.Equals(this.Hysteresis)
                && other.PulsesPerRevolution.Equals(this.PulsesPerRevolution)
                && other.SpeedType.Equals(this.SpeedType);
        }
        #endregion IEquatable implementation

        #region Overrides
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhDigitalInputConfig);
        }
        /// <summary>
        /// SpeedType is left out of the hash. Equal objects still hash alike, but objects that
        /// differ only in SpeedType share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiplication by 397 wrap instead of throwing on overflow.
            unchecked
            {
                var result = 0;
                result = (result * 397) ^ Logic.GetHashCode();
                result = (result * 397) ^ SignalThreshold.GetHashCode();
                result = (result * 397) ^ Hysteresis.GetHashCode();
                // A null PulsesPerRevolution hashes to 0.
                result = (result * 397) ^ PulsesPerRevolution.GetHashCode();
                return result;
            }
        }
        #endregion Overrides

        #region Xml (De) Serialization
        public override void FromXml(string xml)
        {
            // Null or blank input leaves every property unchanged.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (System.IO.StringReader stringReader = new System.IO.StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Passes over the declaration and whitespace, and any element named xml in any
                // letter case, to reach the root.
                while ((!(reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() != "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Only properties found in the XML are assigned; the rest keep their current values, so
        /// reusing an instance can mix old and new settings. An empty or non-element start is
        /// ignored, and on success the reader is left on the root's end tag.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhDigitalInputConfig));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // currentTag and content follow the parse so that a failure can report where it
                // happened.
                var currentTag = reader.LocalName;
                var content = string.Empty;
                var emptyTag = reader.LocalName;
                var missingPropertyName = string.Empty;
                Type missingPropertyType = null;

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
                                #region Read Elements
                                currentTag = reader.LocalName;
                                if (helper.IsProperty(nameof(Hysteresis), currentTag))
                                {
                                    // Set before parsing so that an exception is reported against
                                    // this property.
                                    missingPropertyName = nameof(Hysteresis);
                                    missingPropertyType = typeof(Double);
                                    content = reader.ReadElementContentAsString();
                                    // The invariant culture needs a dot as decimal separator, so
                                    // "0.25" parses and "0,25" throws and is wrapped as
                                    // InvalidCast. Example of rounding: "1.23456789" becomes
                                    // 1.234568.
                                    Hysteresis = Math.Round(double.Parse(content, CultureInfo.InvariantCulture), 6);
                                }
                                else if (helper.IsProperty(nameof(Logic), currentTag))
                                {
                                    missingPropertyName = nameof(Logic);
                                    missingPropertyType = typeof(Boolean);
                                    content = reader.ReadElementContentAsString();
                                    // bool.Parse accepts True or False in any case, with
                                    // surrounding whitespace, which covers what ToXml writes. Text
                                    // such as "1" throws and is wrapped.
                                    Logic = bool.Parse(content);
                                }
                                else if (helper.IsProperty(nameof(PulsesPerRevolution), currentTag))
                                {
                                    missingPropertyName = nameof(PulsesPerRevolution);
                                    missingPropertyType = typeof(int);
                                    content = reader.ReadElementContentAsString();
                                    // Whitespace-only content yields null instead of an error.
                                    // int.Parse uses the current culture here.
                                    PulsesPerRevolution = (content != null && !String.IsNullOrWhiteSpace(content))
                                        ? (int?)int.Parse(content)
                                        : default(int?);
                                }
                                else if (helper.IsProperty(nameof(SignalThreshold), currentTag))
                                {
                                    missingPropertyName = nameof(SignalThreshold);
                                    missingPropertyType = typeof(Double);
                                    content = reader.ReadElementContentAsString();
                                    // Same invariant parsing and six-decimal rounding as
                                    // Hysteresis.
                                    SignalThreshold = Math.Round(double.Parse(content, CultureInfo.InvariantCulture), 6);
                                }
                                else if (helper.IsProperty(nameof(SpeedType), currentTag))
                                {
                                    missingPropertyName = nameof(SpeedType);
                                    missingPropertyType = typeof(SpeedTypeEnum);

                                    content = reader.ReadElementContentAsString();
                                    // The helper maps the XML text back to an enum member, the
                                    // reverse of GetEnumXmlName in ToXml.
                                    SpeedType = helper.GetEnumMember<SpeedTypeEnum>(content);
                                }
                                else
                                {
                                    // Any other non-empty child aborts parsing with TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), emptyTag, currentTag);
                                }
                                #endregion Read Elements
                            }
                            else
                            {
                                // A self-closing child such as an empty Logic element is skipped
                                // and leaves that property as it was.
                                reader.Read(); //empty-element-tag
                            }
                        }
                        else
                        {
                            // Only the root's own end tag ends parsing, and the reader stays on
                            // it.
                            if (reader.NodeType == XmlNodeType.EndElement
                                && reader.LocalName == emptyTag)
                            {
                                return;
                            }
                            else
                            {
                                if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of "
                                        + "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig reached.");
                                }
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Typed reader errors pass through; parse failures such as FormatException are
                    // wrapped as InvalidCast with the property name and type recorded above.
                    if (e is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), emptyTag, currentTag, content, e, missingPropertyName, missingPropertyType);
                }

            }
        }
        /// <summary>
        /// Writes a declaration and a root element named by the helper around the children; a blank
        /// class name throws first.
        /// </summary>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhDigitalInputConfig));
            var classname = helper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(classname))
                throw new NhXmlReaderException(this.GetType(), classname);
            var stringBuilder = new System.Text.StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            var serialized = stringBuilder.ToString();
            if (String.IsNullOrWhiteSpace(serialized))
                return null;
            return serialized;
        }

        /// <summary>
        /// Writes the children in alphabetical order inside an element the caller has opened;
        /// FromXml accepts any order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhDigitalInputConfig));

            writer.WriteStartElement("Hysteresis");
            // Rounded again and written in the invariant culture so that the invariant parse in
            // FromXml reads it back.
            writer.WriteValue(Math.Round(Hysteresis, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("Logic");
            // bool.ToString yields True or False, which bool.Parse accepts.
            writer.WriteValue(Logic.ToString());
            writer.WriteEndElement();

            // Omitted when null, so reading the output into a fresh object keeps it null.
            if (PulsesPerRevolution != null)
            {
                writer.WriteStartElement("PulsesPerRevolution");
                // Written in the current culture, the same culture int.Parse uses when it is read
                // back.
                writer.WriteValue(PulsesPerRevolution.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("SignalThreshold");
            writer.WriteValue(Math.Round(SignalThreshold, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("SpeedType");
            // The helper turns the member name into its XML name.
            writer.WriteValue(nameHelper.GetEnumXmlName<SpeedTypeEnum>(SpeedType.ToString()));
            writer.WriteEndElement();

        }
        #endregion Xml (De) Serialization
    }
}
