/*
 * Defines a timer output: a start time, an optional nested repetition and an optional minimum
 * alarm level, with value equality and hand-written XML reading and writing. FromXml(string) finds
 * the first element and passes the reader to FromXml(XmlReader). That method reads StartTime and
 * MinimumAlarmLevel with invariant-culture parsing. It hands a Repetition element to
 * NhRepetition.FromXml and stops at the matching end tag. ToXml() wraps ToXml(XmlWriter) in a
 * declaration and a root element. The start time is written in round-trip format so that a UTC
 * value reads back as UTC.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Text;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
    /// <summary>
    /// ToXml() names the root element by the helper's class name. When reading, whatever element
    /// the reader stands on is accepted as the root.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TimerOuput")]
    public class NhTimerOutput : NhBaseEntity, IEquatable<NhTimerOutput>
    {
        /// <summary>
        /// Carries two XmlName entries. ToXml always writes the element as StartTime.
        /// </summary>
        [XmlElement]
        [XmlName("StartDate")]
        [XmlName("StartTime")]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// A nested entity, read through NhRepetition.FromXml and written only when not null.
        /// </summary>
        [XmlElement]
        [XmlName("Repetition")]
        public NhRepetition Repetition { get; set; }

        /// <summary>
        /// Null means the element is neither written nor read. It stays null unless a non-empty
        /// MinimumAlarmLevel element is present.
        /// </summary>
        [XmlElement]
        [XmlName("MinimumAlarmLevel")]
        public ushort? MinimumAlarmLevel { get; set; }

        #region IEquatable

        /// <summary>
        ///     Checks if two NhTimerOutput are equal. 
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(NhTimerOutput other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // MinimumAlarmLevel is compared as well, so records that differ only in alarm level
            // are not equal.
            return StartTime.Equals(other.StartTime) && Equals(Repetition, other.Repetition) &&
                   MinimumAlarmLevel == other.MinimumAlarmLevel;
        }


        /// <summary>
        ///     Overrides the Equals method for the class NhTimerOutput.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so a derived instance never equals a plain
            // NhTimerOutput.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((NhTimerOutput)obj);
        }


        /// <summary>
        ///     Get the hash code of the instance.
        /// </summary>
        /// <returns>The calculated hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Folds the start time, the repetition (0 when null) and the alarm level together
                // with a factor of 397. A null nullable ushort hashes to 0.
                var hash = (StartTime.GetHashCode() * 397) ^ (Repetition != null ? Repetition.GetHashCode() : 0);
                return (hash * 397) ^ MinimumAlarmLevel.GetHashCode();
            }
        }


        #endregion


        /// <summary>
        ///     Create an instance of the class from a given xml string
        /// </summary>
        /// <param name="xml">
        ///     The xml string
        /// </param>
        public override void FromXml(string xml)
        {
            // Null or whitespace input returns at once and leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new System.IO.StringReader(xml))
            {
                var xml_reader = XmlReader.Create(reader);

                // Skips the declaration and any element named xml in any case, stopping on the
                // first other element or at EOF.
                while ((xml_reader.NodeType != XmlNodeType.Element || xml_reader.LocalName.ToLower() == "xml") &&
                       !xml_reader.EOF)
                {
                    xml_reader.Read();
                }

                FromXml(xml_reader);
            }
        }

        /// <summary>
        ///     Create the derived class instance from a given xml reader
        ///     This function gets called with the cursor at the correct position
        /// </summary>
        /// <param name="reader">
        ///     The instance of the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTimerOutput));

            if (reader.NodeType == XmlNodeType.Element)
            {
                // Only a non-empty element is parsed. An empty one returns without moving the
                // reader.
                if (!reader.IsEmptyElement)
                {
                    var member = reader.LocalName;
                    var value = string.Empty;

                    // Parsing stops at the end tag with this name. The end tag of a nested
                    // Repetition has a different name, so the loop steps past it.
                    var fromXmlClassName = reader.LocalName;
                    var fromXmlMemberName = string.Empty;
                    Type fromXmlCastType = null;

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
                                    member = reader.LocalName;

                                    if (xmlHelper.IsProperty("StartTime", member))
                                    {
                                        fromXmlCastType = typeof(DateTime);
                                        value = reader.ReadElementContentAsString();
                                        // InvariantCulture makes the parse independent of the
                                        // machine's regional settings.
                                        StartTime = DateTime.Parse(value, CultureInfo.InvariantCulture);
                                        // DateTime.Parse turns a value ending in Z into local
                                        // time. This converts it back, so a UTC time written by
                                        // ToXml reads back as UTC.
                                        if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) StartTime = StartTime.ToUniversalTime();
                                    }
                                    else if (xmlHelper.IsProperty("Repetition", member))
                                    {
                                        Repetition = new NhRepetition();
                                        // NhRepetition.FromXml consumes the nested element. The
                                        // outer loop then reads past its end tag, whose name does
                                        // not match.
                                        Repetition.FromXml(reader);
                                    }
                                    else if (xmlHelper.IsProperty("MinimumAlarmLevel", member))
                                    {
                                        fromXmlCastType = typeof(ushort?);
                                        value = reader.ReadElementContentAsString();
                                        // ushort.Parse accepts 0 to 65535. Text such as "70000"
                                        // throws OverflowException, and "-1" or non-numeric text
                                        // also throws. The catch wraps each as InvalidCast.
                                        MinimumAlarmLevel = ushort.Parse(value, CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        // An unknown child element aborts the parse and is
                                        // rethrown unchanged by the catch.
                                        throw new NhXmlReaderException(Basics.Enumerations
                                                .NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                            fromXmlClassName, member);
                                    }
                                }
                                else
                                {
                                    // Self-closing children are stepped over and change nothing.
                                    reader.Read();
                                }
                            }
                            else
                            {
                                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromXmlClassName)
                                {
                                    return;
                                }

                                if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of " +
                                                        $"{GetType().FullName} reached.");
                                }

                                reader.Read();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (e is NhXmlReaderException)
                        {
                            throw;
                        }

                        // Other failures are rewrapped as InvalidCast, with the element name, the
                        // last text read, the member and the target type.
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                            GetType(), fromXmlClassName, member, value, e, fromXmlMemberName, fromXmlCastType);
                    }
                }
            }
        }

        /// <summary>
        ///     Create an xml string of the instance.
        /// </summary>
        /// <returns>
        ///     The xml string
        /// </returns>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTimerOutput));
            var className = xmlHelper.GetXmlClassname();

            // Throws when the helper yields no class name, since no root element could be written.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var builder = new StringBuilder();

            using (var xml_writer = XmlWriter.Create(builder))
            {
                // Writes a declaration and a root element around the children. Returns null if
                // nothing was produced.
                xml_writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xml_writer.WriteStartElement(xmlHelper.GetXmlClassname());

                ToXml(xml_writer);

                xml_writer.WriteEndElement();
                xml_writer.WriteEndDocument();
            }

            var xmlString = builder.ToString();

            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        /// <summary>
        ///     Fill the given xml writer with data from the instance
        /// </summary>
        /// <param name="writer">
        ///     The xml writer (already opened with a docuememnt start, a start-element and an attribute (xmlns=""))
        /// </param>
        /// <param name="nameHelper">
        ///     The corresponding nameHelper. Is null if this is the LibInternal project.
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTimerOutput));
            }

            // Children are written in the order Repetition, StartTime, MinimumAlarmLevel. The
            // reader accepts them in any order.
            if (Repetition != null)
            {
                writer.WriteStartElement("Repetition");
                Repetition.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("StartTime");
            // The "O" format keeps the kind. A UTC value ends in Z, which the reader converts back
            // to UTC, and a local value carries its offset.
            writer.WriteValue(StartTime.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // Omitted when null, so reading the output leaves MinimumAlarmLevel null again.
            if(MinimumAlarmLevel != null)
            {
                writer.WriteStartElement("MinimumAlarmLevel");
                writer.WriteValue(MinimumAlarmLevel.GetValueOrDefault());
                writer.WriteEndElement();
            }
        }
    }
}
