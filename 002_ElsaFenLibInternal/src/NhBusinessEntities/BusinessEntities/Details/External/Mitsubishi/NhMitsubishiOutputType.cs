/*
 * Describes an output by a name, register text, a status-register flag, an update interval and an
 * optional OutputType value, and converts these to and from XML. Parsing walks the root's children
 * in any order. Each tag is mapped through XmlNameHelper, and its text is converted with
 * bool.Parse, invariant-culture double parsing or the helper's enum lookup. Writing emits every
 * member except a null OutputType. Both directions round UpdateInterval to six decimals, so a
 * value that has been through a round trip still passes the exact double comparison in Equals.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi
{
    /// <summary>
    /// Serializable entity with no XmlName alias on the class itself. ToXml() depends on the
    /// helper's class name and throws when that comes back blank.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://welsavo-services.de/synergia/")]
    public class NhMitsubishiOutputType : NhBaseEntity, IEquatable<NhMitsubishiOutputType>, INhExternalOutputDetails
    {
        #region Properties

        /// <summary>
        /// Gets or Sets AsciiName
        /// </summary>
        [XmlElement]
        [XmlName("AsciiName")]
        public virtual string AsciiName { get; set; }

        /// <summary>
        /// Written through bool.ToString as True or False, and read back with the case-insensitive
        /// bool.Parse.
        /// </summary>
        [XmlElement]
        [XmlName("IsStatusRegister")]
        public virtual bool IsStatusRegister { get; set; }

        /// <summary>
        /// Register address kept as free text, with no validation.
        /// </summary>
        [XmlElement]
        [XmlName("OutputRegister")]
        public virtual string OutputRegister { get; set; }

        /// <summary>
        /// After any XML round trip the value holds at most six decimal places; for example,
        /// 0.1234567 becomes 0.123457.
        /// </summary>
        [XmlElement]
        [XmlName("UpdateInterval")]
        public virtual double UpdateInterval { get; set; }

        /// <summary>
        /// Nullable. On write, null means the element is left out. On read, blank element content
        /// sets it back to null.
        /// </summary>
        [XmlElement]
        [XmlName("OutputType")]
        public virtual OutputType? OutputType { get; set; }

        #endregion

        public bool Equals(NhMitsubishiOutputType other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Strings compare ordinally through static string.Equals, and UpdateInterval compares
            // by exact double equality. Two intervals that differ only beyond the sixth decimal
            // are unequal until a round trip rounds them.
            return string.Equals(AsciiName, other.AsciiName) && IsStatusRegister == other.IsStatusRegister && string.Equals(OutputRegister, other.OutputRegister) && UpdateInterval.Equals(other.UpdateInterval) && OutputType == other.OutputType;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so derived types never equal this type.
            if (obj.GetType() != GetType()) return false;
            return Equals((NhMitsubishiOutputType)obj);
        }

        public override int GetHashCode()
        {
            // A null OutputType hashes to 0 through Nullable's GetHashCode. The 397 multiplier,
            // with unchecked wrapping, folds the five fields into one code that stays consistent
            // with Equals.
            unchecked
            {
                var hashCode = AsciiName != null ? AsciiName.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ IsStatusRegister.GetHashCode();
                hashCode = (hashCode * 397) ^ (OutputRegister != null ? OutputRegister.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ UpdateInterval.GetHashCode();
                hashCode = (hashCode * 397) ^ OutputType.GetHashCode();
                return hashCode;
            }
        }

        #region XML

        /// <summary>         
        /// Initializes object from xml string.
        /// </summary>
        /// <param name="xml">Xml string to read from.</param>
        /// <exception cref="NhXmlReaderException">Thrown, if NhXmlReader parse or create exception occures.</exception>
        public override void FromXml(string xml)
        {
            // Blank input leaves all properties unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // Moves to the first element not named xml in any case, skipping the declaration
                // and other leading nodes.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") &&
                       !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>         
        /// Initializes object from xml reader.
        /// </summary>
        /// <param name="reader">xml reader.</param>
        /// <exception cref="NhXmlReaderException">Thrown, if NhXmlReader parse or create exception occures.</exception>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiOutputType));

            // A self-closing root element sets nothing.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currNodeName = reader.LocalName;
                var currValue = string.Empty;
                // The root tag name is kept so the walk can stop on its matching end tag.
                var currClassNodeName = reader.LocalName;
                var currPropertyName = string.Empty;
                Type currPropertyType = null;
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
                                currNodeName = reader.LocalName;

                                // The checks run in a fixed order, but each child is matched by
                                // name, so children may appear in any order in the XML.
                                if (nameHelper.IsProperty("OutputType", currNodeName))
                                {
                                    currPropertyName = "OutputType";
                                    currPropertyType = typeof(OutputType);
                                    currValue = reader.ReadElementContentAsString();
                                    // Empty or whitespace content, as in an OutputType element
                                    // with nothing between its tags, clears the value to null. Any
                                    // other text goes to the helper's enum lookup.
                                    OutputType = !string.IsNullOrWhiteSpace(currValue)
                                        ? nameHelper.GetEnumMember<OutputType>(currValue)
                                        : default(OutputType?);
                                    continue;
                                }

                                if (nameHelper.IsProperty("AsciiName", currNodeName))
                                {
                                    currPropertyName = "AsciiName";
                                    currPropertyType = typeof(string);
                                    currValue = reader.ReadElementContentAsString();
                                    AsciiName = (string)currValue;
                                    continue;
                                }

                                if (nameHelper.IsProperty("IsStatusRegister", currNodeName))
                                {
                                    currPropertyName = "IsStatusRegister";
                                    currPropertyType = typeof(bool);
                                    currValue = reader.ReadElementContentAsString();
                                    // bool.Parse ignores letter case and surrounding whitespace,
                                    // so the True written by ToXml reads back. Text such as 1
                                    // throws and is wrapped below as InvalidCast.
                                    IsStatusRegister = bool.Parse(currValue);
                                    continue;
                                }

                                if (nameHelper.IsProperty("OutputRegister", currNodeName))
                                {
                                    currPropertyName = "OutputRegister";
                                    currPropertyType = typeof(string);
                                    currValue = reader.ReadElementContentAsString();
                                    OutputRegister = currValue;
                                    continue;
                                }

                                if (nameHelper.IsProperty("UpdateInterval", currNodeName))
                                {
                                    currPropertyName = "UpdateInterval";
                                    currPropertyType = typeof(double);
                                    currValue = reader.ReadElementContentAsString();
                                    // Parsed with the invariant culture, so a dot is the decimal
                                    // separator even on a machine whose culture uses a comma. The
                                    // result is then rounded to six decimals, like the written
                                    // value.
                                    UpdateInterval = Math.Round(double.Parse(currValue,
                                        System.Globalization.CultureInfo
                                            .InvariantCulture), 6);
                                    continue;
                                }

                                // An unknown non-empty child tag aborts parsing.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                    this.GetType(),
                                    currClassNodeName,
                                    currNodeName);
                            }
                            // Reached only for self-closing children, because every non-empty
                            // child either continues or throws above. The property behind such a
                            // tag keeps its value.
                            reader.Read();
                        }
                        else
                        {
                            // Ends on the root's end tag and leaves the reader there for an
                            // enclosing parser.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currClassNodeName)
                            {
                                break;
                            }

                            if (reader.EOF)
                            {
                                throw new
                                    Exception(
                                        "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhMitsubishiOutputType reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException passes through unchanged. Other errors, such as a
                    // FormatException from parsing, are wrapped together with the current tag,
                    // value and property.
                    if (e is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currClassNodeName,
                        currNodeName, currValue, e, currPropertyName, currPropertyType);
                }
            }
        }

        /// <summary>         
        /// Initializes xml string from object.
        /// </summary>
        /// <returns>Xml string.</returns>
        /// <exception cref="NhXmlReaderException">Thrown, if xmlWriter create or write exception occures.</exception>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiOutputType));

            var classAlias = nameHelper.GetXmlClassname();
            // With no class alias there is no root element name, so an exception is thrown instead
            // of writing.
            if (string.IsNullOrWhiteSpace(classAlias))
            {
                throw new NhXmlReaderException(this.GetType(), classAlias);
            }

            var sb = new StringBuilder();
            string xml;

            using (var writer = XmlWriter.Create(sb))
            {
                // The root element and its end tag are written here, around the body from
                // ToXml(writer).
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            xml = sb.ToString();

            if (string.IsNullOrWhiteSpace(xml))
            {
                // A blank result is returned as null.
                return null;
            }

            return xml;
        }

        /// <summary>         
        /// Writes object as xml string to given xml writer.
        /// </summary>
        /// <param name="writer">xml writer.</param>
        /// <param name="nameHelper">xml name helper for element and property names. If null, no qualified name will be written.</param>          
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMitsubishiOutputType));
            }

            // AsciiName and OutputRegister are always written, unlike OutputType, which is skipped
            // when null.
            writer.WriteStartElement("AsciiName");
            writer.WriteValue(this.AsciiName);
            writer.WriteEndElement();

            writer.WriteStartElement("IsStatusRegister");
            // Written through ToString, which gives True or False with a capital letter rather
            // than the lowercase form that WriteValue(bool) would produce.
            writer.WriteValue(this.IsStatusRegister.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("OutputRegister");
            writer.WriteValue(this.OutputRegister);
            writer.WriteEndElement();

            // Written only when it has a value. On read-back a fresh instance therefore keeps its
            // default null, because the element is absent.
            if (OutputType != null)
            {
                writer.WriteStartElement("OutputType");
                // The helper converts the enum member name from ToString into its XML name.
                writer.WriteValue(nameHelper.GetEnumXmlName<ElsaFen.LibInternal.Basics.Enumerations.OutputType>(this.OutputType.Value.ToString()));
                writer.WriteEndElement();
            }

            writer.WriteStartElement("UpdateInterval");
            // Rounded to six decimals and formatted with the invariant culture, so the text always
            // uses a dot as the decimal separator, which is what FromXml parses.
            writer.WriteValue(Math.Round(this.UpdateInterval, 6).ToString(System.Globalization.CultureInfo
                .InvariantCulture));
            writer.WriteEndElement();
        }

        #endregion


    }
}
