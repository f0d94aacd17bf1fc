/*
 * Holds three independent alarm flags for an hour-meter calculation and converts them to an XML
 * fragment and back. It also gives value equality over the same three flags. FromXml(string) moves
 * a reader past the declaration to the first element and passes it to FromXml(XmlReader). That
 * overload reads the child elements in any order until the end tag of that first element. ToXml()
 * opens a root element named by XmlNameHelper.GetXmlClassname and lets ToXml(XmlWriter) write one
 * child per flag, so the string one instance writes can be read back by another. Nothing ties the
 * flags together; all three may be true or all false at once.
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
    ///     to store information regarding the calculation settings of hourmeter on the lasa master.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("HourMeter")]
    public class NhCharacValueCalculationHourMeter : NhBaseEntity, IEquatable<NhCharacValueCalculationHourMeter>
    {
        #region XmlFields

        /// <summary>
        ///     Property of the <see cref="NhCharacValueCalculationHourMeter" /> class.<br />
        ///     Gets or sets the Alarm.
        /// </summary>
        /// <value>
        ///     True if an alarm was send alert in current measurement.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("Alarm")]
        public bool Alarm { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhCharacValueCalculationHourMeter" /> class.<br />
        ///     Gets or sets the PreAlarm.
        /// </summary>
        /// <value>
        ///     True if a prealarm alert was send in current measurement.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("PreAlarm")]
        public bool PreAlarm { get; set; }

        /// <summary>
        ///     Property of the <see cref="NhCharacValueCalculationHourMeter" /> class.<br />
        ///     Gets or sets the NoAlarm.
        /// </summary>
        /// <value>
        ///     True if neither a alarm or a prealarm alert
        ///     was send in current measurement.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        [XmlName("NoAlarm")]
        public bool NoAlarm { get; set; }

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// Two instances are equal when all three flags match; nothing else is compared.
        /// </summary>
        public bool Equals(NhCharacValueCalculationHourMeter other)
        {
            // A null argument is never equal.
            if (other == null)
            {
                return false;
            }

            // The same instance is equal without comparing any flags.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return other.Alarm.Equals(Alarm) &&
                   other.PreAlarm.Equals(PreAlarm) &&
                   other.NoAlarm.Equals(NoAlarm);
        }

        /// <summary>
        /// An object of any other type becomes null through the as-cast below, and the typed
        /// overload then rejects it.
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

            return Equals(obj as NhCharacValueCalculationHourMeter);
        }

        public override int GetHashCode()
        {
            // Each true flag hashes to 1 and each false flag to 0, and these are mixed with the
            // multiplier 397. With only Alarm true the result is (1*397 ^ 0)*397 ^ 0 = 157609.
            // Equal instances always get equal hashes, as Equals requires.
            return (Alarm.GetHashCode() * 397 ^ PreAlarm.GetHashCode()) * 397 ^ NoAlarm.GetHashCode();
        }

        #endregion

        #region XML

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves every flag unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);

                // Steps over the XML declaration, whitespace and comments until the reader stands
                // on the first element or the input ends. At the end the node type is None, so the
                // following call reads nothing. The lower-case name check also steps over an
                // element literally named xml.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            // Matches incoming tag names against the property names.
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationHourMeter));

            // A self-closing root has no children to read, so the flags keep their values.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readElement = reader.LocalName;
                var value = string.Empty;
                // setElement keeps the root's name so the loop can tell the root's closing tag
                // from a child's. readElement follows the current child for error reports.
                var setElement = reader.LocalName;
                var valueName = string.Empty;
                Type valueType = null;

                try
                {
                    // Moves from the root start tag to its first child. Leading whitespace is
                    // skipped here, and later whitespace by the last else branch of the loop.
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
                                // reader past the child's end tag. No extra Read is needed before
                                // the next turn of the loop.
                                if (nameHelper.IsProperty(nameof(Alarm), readElement))
                                {
                                    valueName = nameof(Alarm);
                                    valueType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    // bool.Parse accepts True or False in any letter case, with
                                    // surrounding whitespace. Text such as 1 or yes throws a
                                    // FormatException, which the catch turns into an InvalidCast
                                    // error naming Alarm.
                                    Alarm = bool.Parse(value);
                                }

                                else if (nameHelper.IsProperty(nameof(PreAlarm), readElement))
                                {
                                    valueName = nameof(PreAlarm);
                                    valueType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    PreAlarm = bool.Parse(value);
                                }

                                else if (nameHelper.IsProperty(nameof(NoAlarm), readElement))
                                {
                                    valueName = nameof(NoAlarm);
                                    valueType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    NoAlarm = bool.Parse(value);
                                }

                                else
                                {
                                    // A non-empty child with an unknown name stops the whole read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), setElement, readElement);
                                }
                            }
                            else
                            {
                                // A self-closing child carries no value and is skipped, leaving
                                // its flag unchanged.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == setElement)
                        {
                            // Reaching the root's own end tag completes the read, with the reader
                            // left on that tag.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " +
                                                "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationHourMeter " +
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
                    // Errors already in the library's reader form, such as an unknown tag, pass
                    // through unchanged.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Any other failure is wrapped together with the root name, the current tag,
                    // the raw text, and the property name and target type recorded by the last
                    // branch that ran.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), setElement, readElement, value, e, valueName, valueType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationHourMeter));
            var typeName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typeName))
            {
                // Without a root name no well-formed document can be written, so the call fails
                // before writing anything.
                throw new NhXmlReaderException(GetType(), typeName);
            }

            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                // Writes the XML declaration, which FromXml(string) steps over when reading.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // The overload writes only the child elements, so the root is opened and closed
                // here around it.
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
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationHourMeter));
            }

            // Alarm
            writer.WriteStartElement(nameof(Alarm));
            // Invariant ToString gives True or False, which bool.Parse in FromXml reads back.
            writer.WriteValue(Alarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // PreAlarm
            writer.WriteStartElement(nameof(PreAlarm));
            writer.WriteValue(PreAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // NoAlarm
            writer.WriteStartElement(nameof(NoAlarm));
            writer.WriteValue(NoAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        #endregion
    }
}
