/*
 * Holds a logic flag and an output type, compares instances by these two values and converts them
 * to and from XML by hand. FromXml(string) moves to the first element and hands the reader to
 * FromXml(XmlReader). That method reads the two child elements in any order and stops on the
 * root's end tag. ToXml() writes a root element named by XmlNameHelper around the children from
 * ToXml(writer), which always writes both values. Unknown non-empty children are rejected on
 * reading.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("DigitalOutput")]
    public partial class NhDigitalOutput : NhBaseEntity, IEquatable<NhDigitalOutput>
    {
        [XmlElement]
        [XmlName("Logic")]
        public Boolean Logic { get; set; }

        /// <summary>
        /// Read and written through the helper's enum name mapping rather than the raw member name.
        /// </summary>
        [XmlElement]
        [XmlName("OutputType")]
        public DigitalOutput OutputType { get; set; }

        #region IEquatable implementation
        /// <summary>
        /// Equal when both Logic and OutputType match.
        /// </summary>
        public bool Equals(NhDigitalOutput other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return other.Logic.Equals(this.Logic)
                && other.OutputType.Equals(this.OutputType);
        }
        #endregion IEquatable implementation

        #region Overrides
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhDigitalOutput);
        }
        /// <summary>
        /// Uses the same two fields as Equals. Example: Logic true hashes to 1, so the first step
        /// gives 1, and the second XORs 397 with OutputType's hash; with Logic false the result is
        /// OutputType's hash alone.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = 0;
                result = (result * 397) ^ Logic.GetHashCode();
                result = (result * 397) ^ OutputType.GetHashCode();
                return result;

            }
        }
        #endregion Overrides

        #region Xml (De) Serialization
        public override void FromXml(string xml)
        {
            // Null or blank input returns without changing anything.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (System.IO.StringReader stringReader = new System.IO.StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Moves to the first element not named xml in any letter case, skipping the
                // declaration and whitespace.
                while ((!(reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() != "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this object's start tag and leaves it on the matching end tag. An
        /// empty start tag is ignored, and a property missing from the XML keeps its current value.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhDigitalOutput));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currentTag = reader.LocalName;
                var content = string.Empty;
                // The root name is kept so that its closing tag ends the loop.
                var emptyTag = reader.LocalName;
                var missingPropertyName = string.Empty;
                Type missingPropertyType = null;
                try
                {
                    // Steps off the start tag; the whitespace loop then reaches the first child.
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
                                if (helper.IsProperty(nameof(Logic), currentTag))
                                {
                                    // Recorded before parsing so that an exception names this
                                    // property.
                                    missingPropertyName = nameof(Logic);
                                    missingPropertyType = typeof(Boolean);
                                    content = reader.ReadElementContentAsString();
                                    // Accepts True or False in any case; other text throws and is
                                    // wrapped as InvalidCast.
                                    Logic = bool.Parse(content);
                                }
                                else if (helper.IsProperty(nameof(OutputType), currentTag))
                                {
                                    missingPropertyName = nameof(OutputType);
                                    missingPropertyType = typeof(DigitalOutput);

                                    content = reader.ReadElementContentAsString();
                                    // A failure here is wrapped as InvalidCast naming OutputType,
                                    // unless it is already an NhXmlReaderException.
                                    OutputType = helper.GetEnumMember<DigitalOutput>(content);
                                }
                                else
                                {
                                    // Any other non-empty child aborts parsing.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), emptyTag, currentTag);
                                }
                                #endregion Read Elements
                            }
                            else
                            {
                                // Self-closing children are skipped without changing a property.
                                reader.Read(); //empty-element-tag
                            }
                        }
                        else
                        {
                            // Returning here leaves the reader on the root's end tag for the
                            // caller to step past.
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
                                        + "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutput reached.");
                                }
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Typed reader errors pass through; anything else is wrapped with the tag, the
                    // content and the property recorded above.
                    if (e is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), emptyTag, currentTag, content, e, missingPropertyName, missingPropertyType);
                }

            }
        }
        /// <summary>
        /// Writes a declaration and the helper's root element around the children; a blank class
        /// name throws first, and blank output becomes null.
        /// </summary>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhDigitalOutput));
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
        /// Writes Logic then OutputType inside an element the caller has opened. Neither value is
        /// skipped, so defaults are written too.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhDigitalOutput));

            writer.WriteStartElement("Logic");
            // bool.ToString gives True or False, which bool.Parse reads back.
            writer.WriteValue(Logic.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("OutputType");
            // The member name is converted to its XML name by the helper, the reverse of
            // GetEnumMember in FromXml.
            writer.WriteValue(nameHelper.GetEnumXmlName<DigitalOutput>(OutputType.ToString()));
            writer.WriteEndElement();
        }
        #endregion Xml (De) Serialization
    }
}
