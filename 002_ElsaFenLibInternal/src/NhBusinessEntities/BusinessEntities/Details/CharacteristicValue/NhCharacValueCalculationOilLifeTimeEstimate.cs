/*
 * Holds the settings of an oil lifetime estimate calculation and converts them to and from XML by
 * hand. ToXml() wraps the element-writing overload in an XML declaration and a root element.
 * FromXml(string) skips ahead to the first real element and hands the reader to
 * FromXml(XmlReader), which sends each child element by name either to a property setter or to the
 * nested entity's own FromXml on the same reader. Equals and GetHashCode both use
 * TorqueCorrection, OilType, TemperatureChannel, Comment and RuntimeCorrection, so instances that
 * compare equal also hash alike.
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
    /// <summary>
    /// The Serializable and XmlType attributes let standard .NET serializers handle the type
    /// alongside the hand-written FromXml and ToXml methods below.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://lubrication-services.example/synergia/")]
    [XmlName("CharacValueCalculationOilLifeTimeEstimate")]
    public class NhCharacValueCalculationOilLifeTimeEstimate : NhBaseEntity, IEquatable<NhCharacValueCalculationOilLifeTimeEstimate>
    {
        #region Public Properties

        [XmlElement]
        [XmlName("TorqueCorrection")]
        public NhTorqueCorrection TorqueCorrection { get; set; }

        [XmlElement]
        [XmlName("OilType")]
        public string OilType { get; set; }

        /// <summary>
        /// Read and written as a nested element through NhLddDimension's own XML methods, not as
        /// plain text.
        /// </summary>
        [XmlElement]
        [XmlName("TemperatureChannel")]
        public NhLddDimension TemperatureChannel { get; set; }
        [XmlElement]
        [XmlName("Comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Unsigned, so the XML text must be a non-negative whole number, for example "-1" fails
        /// uint.Parse in FromXml and comes out as an NhXmlReaderException.
        /// </summary>
        [XmlElement]
        [XmlName("RuntimeCorrection")]
        public uint RuntimeCorrection { get; set; }

        [XmlElement]
        [XmlName("OilChange")]
        public NhOilChange OilChange { get; set; }

        #endregion

        #region IEquatable

        /// <summary>
        /// Null compares unequal. Otherwise the fields are compared in turn and the first mismatch
        /// ends the check.
        /// </summary>
        public bool Equals(NhCharacValueCalculationOilLifeTimeEstimate other)
        {
            if (other == null)
                return false;

            // The same instance is equal to itself without comparing any fields.
            if (ReferenceEquals(this, other))
                return true;

            // The static object.Equals treats two nulls as equal and one null as unequal, and
            // otherwise uses the property type's own Equals.
            return    Equals(TorqueCorrection, other.TorqueCorrection)
                   && Equals(OilType, other.OilType)
                   && Equals(TemperatureChannel, other.TemperatureChannel)
                   && Equals(Comment, other.Comment)
                   && RuntimeCorrection.Equals(other.RuntimeCorrection);
        }

        #endregion //IEquatable

        #region Object overrides

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Needs an exact runtime type match, so a derived instance never equals a base
            // instance even when the field values are the same.
            if (obj.GetType() != GetType()) return false;

            return Equals((NhCharacValueCalculationOilLifeTimeEstimate) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the repeated multiply by 397 wrap around on overflow instead of
            // throwing in a checked build.
            unchecked
            {
                // With all reference properties null and RuntimeCorrection 3, the steps give 0, 0,
                // 0, 0 and then (0 * 397) ^ 3 = 3.
                var hashCode = TorqueCorrection != null ? TorqueCorrection.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (OilType != null ? OilType.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TemperatureChannel != null ? TemperatureChannel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Comment != null ? Comment.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ RuntimeCorrection.GetHashCode();
                return hashCode;
            }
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
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilLifeTimeEstimate));
            // Does nothing unless the reader is on a start tag with content, so an empty root
            // element leaves every property unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var lastValue = string.Empty;
                // The root's name is kept so the loop can recognise its matching end tag as the
                // point to stop.
                var parentXmlName = reader.LocalName;
                var lastTagName = string.Empty;
                Type tryType = null;
                try
                {
                    // Steps past the root start tag and any whitespace so that the loop starts on
                    // the first child node.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    // If the input ends before the root's closing tag, the loop exits and the
                    // method returns with whatever it has read so far.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement) //<X/>
                            {
                                localName = reader.LocalName;
                                if (nameHelper.IsProperty("TorqueCorrection", localName))
                                {
                                    // A fresh instance replaces any earlier value, and its own
                                    // FromXml consumes the child subtree from the shared reader.
                                    TorqueCorrection = new NhTorqueCorrection();
                                    TorqueCorrection.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("OilType", localName))
                                {
                                    // The tag, target type and raw text are recorded before
                                    // parsing so that the catch block can report them if parsing
                                    // fails.
                                    lastTagName = "OilType";
                                    tryType = typeof(string);
                                    // ReadElementContentAsString reads through the end tag, so the
                                    // next pass of the loop already sees the following sibling.
                                    lastValue = reader.ReadElementContentAsString();
                                    OilType = lastValue;
                                }
                                else if (nameHelper.IsProperty("Comment", localName))
                                {
                                    lastTagName = "Comment";
                                    tryType = typeof(string);
                                    lastValue = reader.ReadElementContentAsString();
                                    Comment = lastValue;
                                }
                                else if (nameHelper.IsProperty("RuntimeCorrection", localName))
                                {
                                    lastTagName = "RuntimeCorrection";
                                    tryType = typeof(uint);
                                    lastValue = reader.ReadElementContentAsString();
                                    // Parsed with the invariant culture, so the text "12" gives 12
                                    // whatever the current culture is.
                                    RuntimeCorrection = uint.Parse(lastValue, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("TemperatureChannel", localName))
                                {
                                    TemperatureChannel = new NhLddDimension();
                                    TemperatureChannel.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("OilChange", localName))
                                {
                                    OilChange = new NhOilChange();
                                    OilChange.FromXml(reader);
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
                                // A self-closing child such as <Comment/> is skipped, so that
                                // property keeps its previous value.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentXmlName)
                            return;
                        else
                        {
                            if (reader.EOF)
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue..NhCharacValueCalculationOilLifeTimeEstimate reached.");
                            // Text, comments and end tags left behind by nested reads are stepped
                            // over one node at a time.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors already in the reader exception type, such as TagNotFound, pass
                    // through unchanged instead of being wrapped a second time.
                    if (ex is NhXmlReaderException)
                    {
                        //--> rethrow same exception
                        throw;
                    }

                    // Any other failure, such as an OverflowException from uint.Parse on "-1", is
                    // wrapped as InvalidCast with tag "RuntimeCorrection", value "-1" and type
                    // uint.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentXmlName, localName, lastValue, ex, lastTagName, tryType);
                }
            }
        }


        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilLifeTimeEstimate));
            var classname = nameHelper.GetXmlClassname();
            // A blank class name would give no root element, so the method throws before writing
            // anything.
            if (string.IsNullOrWhiteSpace(classname)) throw new NhXmlReaderException(GetType(), classname);

            var sb = new System.Text.StringBuilder();

            // The writer is disposed before the builder is read, which flushes any buffered output
            // into sb.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Writes the XML declaration that FromXml(string) later steps over.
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
        /// Writes only the child elements, and the caller supplies the enclosing element, as
        /// ToXml() does around it.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilLifeTimeEstimate));
            
            // The scalar elements are always written. FromXml matches children by name, so their
            // order does not matter when reading.
            writer.WriteStartElement("OilType");
            writer.WriteValue(OilType);
            writer.WriteEndElement();

            writer.WriteStartElement("Comment");
            writer.WriteValue(Comment);
            writer.WriteEndElement();

            writer.WriteStartElement("RuntimeCorrection");
            writer.WriteValue(RuntimeCorrection.ToString());
            writer.WriteEndElement();

            // Nested objects that are null are left out, so reading the result into a new instance
            // leaves them null.
            if (TorqueCorrection != null)
            {
                writer.WriteStartElement("TorqueCorrection");
                TorqueCorrection.ToXml(writer);
                writer.WriteEndElement();
            }

            if (TemperatureChannel != null)
            {
                writer.WriteStartElement("TemperatureChannel");
                TemperatureChannel.ToXml(writer);
                writer.WriteEndElement();
            }

            if (OilChange != null)
            {
                writer.WriteStartElement("OilChange");
                OilChange.ToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion //XmlContract overrides
    }
}
