/*
 * Holds the settings of an oil temperature monitor calculation and converts them to and from XML
 * by hand. ToXml() wraps the element-writing overload in an XML declaration and a root element,
 * and FromXml(string) finds the first real element and passes the reader to FromXml(XmlReader),
 * which matches each child element by name to a property. The enum CalculationType goes through
 * the name helper in both directions: GetEnumXmlName when writing and GetEnumMember when reading.
 * Equals and GetHashCode use all four properties.
 */
#region using

using System;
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
    [XmlName("CharacValueCalculationOilTemperatureMonitor")]
    public class NhCharacValueCalculationOilTemperatureMonitor : NhBaseEntity, IEquatable<NhCharacValueCalculationOilTemperatureMonitor>
    {
        #region Public Properties

        /// <summary>
        /// Read back with int.Parse. Text that is not a whole number fails the read and is reported
        /// as InvalidCast with tag "CalculationInterval".
        /// </summary>
        [XmlElement]
        [XmlName("CalculationInterval")]
        public int CalculationInterval { get; set; }

        [XmlElement]
        [XmlName("OilType")]
        public string OilType { get; set; }

        /// <summary>
        /// Stored in XML under the enum's XML name from the name helper, not under the member's
        /// name in code.
        /// </summary>
        [XmlElement]
        [XmlName("CalculationType")]
        public TriggerValidatorCalculation CalculationType { get; set; }

        [XmlElement]
        [XmlName("Delay")]
        public int Delay { get; set; }

        #endregion

        #region IEquatable

        /// <summary>
        /// Null compares unequal, and the same instance compares equal without checking any fields.
        /// </summary>
        public bool Equals(NhCharacValueCalculationOilTemperatureMonitor other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Value-type fields use their own Equals. OilType goes through the static
            // object.Equals, so two null strings count as equal.
            return CalculationInterval.Equals(other.CalculationInterval)
                   && Equals(OilType, other.OilType)
                   && CalculationType.Equals(other.CalculationType)
                   && Delay.Equals(other.Delay);
        }

        #endregion //IEquatable

        #region Object overrides

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Needs an exact runtime type match, so derived instances never compare equal to this
            // type.
            if (obj.GetType() != GetType()) return false;

            return Equals((NhCharacValueCalculationOilTemperatureMonitor) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiply by 397 wrap around on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                // With CalculationInterval 2 and OilType null, the first two steps give 2 and then
                // (2 * 397) ^ 0 = 794, before the enum and Delay are mixed in.
                var hashCode = CalculationInterval.GetHashCode();
                hashCode = (hashCode * 397) ^ (OilType != null ? OilType.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ CalculationType.GetHashCode();
                hashCode = (hashCode * 397) ^ Delay.GetHashCode();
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
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTemperatureMonitor));
            // Only a start tag with content is read, so an empty root element leaves every
            // property unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                var lastValue = string.Empty;
                // The root's name is kept so the loop stops on the matching end tag rather than on
                // a child's end tag.
                var parentXmlName = reader.LocalName;
                var lastTagName = string.Empty;
                Type tryType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    // If the input ends before the root's closing tag, the loop exits and the
                    // method returns with the values read so far.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement) //<X/>
                            {
                                localName = reader.LocalName;
                                if (nameHelper.IsProperty("CalculationInterval", localName))
                                {
                                    // The tag, target type and raw text are recorded before
                                    // parsing so that the catch block can report them if parsing
                                    // fails.
                                    lastTagName = "CalculationInterval";
                                    tryType = typeof(int);
                                    // ReadElementContentAsString reads through the end tag, so the
                                    // next pass of the loop already sees the following sibling.
                                    lastValue = reader.ReadElementContentAsString();
                                    CalculationInterval = int.Parse(lastValue);
                                }
                                else if (nameHelper.IsProperty("OilType", localName))
                                {
                                    lastTagName = "OilType";
                                    tryType = typeof(string);
                                    lastValue = reader.ReadElementContentAsString();
                                    OilType = lastValue;
                                }
                                else if (nameHelper.IsProperty("Delay", localName))
                                {
                                    lastTagName = "Delay";
                                    tryType = typeof(int);
                                    lastValue = reader.ReadElementContentAsString();
                                    Delay = int.Parse(lastValue);
                                }
                                else if (nameHelper.IsProperty("CalculationType", localName))
                                {
                                    lastTagName = "CalculationType";
                                    tryType = typeof(TriggerValidatorCalculation);
                                    lastValue = reader.ReadElementContentAsString();
                                    // Turns the XML text back into an enum member, the reverse of
                                    // GetEnumXmlName in ToXml. If it throws, the catch reports it
                                    // with type TriggerValidatorCalculation.
                                    CalculationType = nameHelper.GetEnumMember<TriggerValidatorCalculation>(lastValue);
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
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOilTemperatureMonitor reached.");
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions such as TagNotFound pass through unchanged. Any other
                    // exception, for example a FormatException from int.Parse, is wrapped as
                    // InvalidCast.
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
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTemperatureMonitor));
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
        /// Writes only the four child elements. The caller supplies the enclosing element, as
        /// ToXml() does around this call.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // The helper is needed here to turn the enum value into its XML name.
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationOilTemperatureMonitor));
            
            writer.WriteStartElement("CalculationInterval");
            writer.WriteValue(CalculationInterval.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("OilType");
            writer.WriteValue(OilType);
            writer.WriteEndElement();

            writer.WriteStartElement("Delay");
            writer.WriteValue(Delay.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("CalculationType");
            // The enum member's code name is mapped to its XML name, which is the form
            // GetEnumMember expects when reading.
            writer.WriteValue(nameHelper.GetEnumXmlName<TriggerValidatorCalculation>(CalculationType.ToString()));
            writer.WriteEndElement();
        }

        #endregion //XmlContract overrides
    }
}
