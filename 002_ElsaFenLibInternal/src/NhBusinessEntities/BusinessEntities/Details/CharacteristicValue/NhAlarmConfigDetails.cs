/*
 * Holds a set of alarm settings and converts them to and from XML with hand-written reader and
 * writer code rather than XmlSerializer. The settings are four doubles (one nullable), a byte,
 * three flags (one nullable) and two nested objects. ToXml() opens a document and root element,
 * then ToXml(writer) writes one child element per member and lets the nested objects write their
 * own content. FromXml(string) moves a reader onto the first real element and hands it to
 * FromXml(reader), which walks the child elements, parses scalars and recurses into nested
 * objects. Equals and GetHashCode cover every member, nested objects included.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// Members are plain settable properties, so an instance is mutable and its hash code changes
    /// whenever a member is set; do not change one while it is a key in a hash-based collection.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("AlarmConfigDetails")]
    public class NhAlarmConfigDetails : Base.NhBaseEntity, IEquatable<NhAlarmConfigDetails>
    {
        [XmlElement]
        [XmlName("LowerPreAlarm")]
        public double LowerPreAlarm { get; set; }

        [XmlElement]
        [XmlName("LowerMainAlarm")]
        public double? LowerMainAlarm { get; set; }

        [XmlElement]
        [XmlName("StandardPreAlarm")]
        public double StandardPreAlarm { get; set; }

        [XmlElement]
        [XmlName("StandardMainAlarm")]
        public double StandardMainAlarm { get; set; }

        [XmlElement]
        [XmlName("AlarmThresholdOverruns")]
        public byte AlarmThresholdOverruns { get; set; }

        [XmlElement]
        [XmlName("AutomaticAlarmReset")]
        public bool AutomaticAlarmReset { get; set; }

        [XmlElement]
        [XmlName("UseLearningMode")]
        public bool UseLearningMode { get; set; }

        [XmlElement]
        [XmlName("UserDefinedAlarmMap")]
        public bool? UserDefinedAlarmMap { get; set; }

        [XmlElement]
        [XmlName("LearningMode")]
        public NhLearningMode LearningMode { get; set; }

        [XmlElement]
        [XmlName("AlarmMapConfig")]
        public NhAlarmMapConfig AlarmMapConfig { get; set; }

        /// <summary>
        /// Doubles compare through double.Equals, so two NaN values count as equal. Nullable
        /// members match when both are null or both hold the same value. Nested objects go through
        /// the static object.Equals, which treats two nulls as equal and otherwise calls the nested
        /// type's own Equals.
        /// </summary>
        public bool Equals(NhAlarmConfigDetails other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return other.LowerPreAlarm.Equals(LowerPreAlarm) &&
                   other.LowerMainAlarm.Equals(LowerMainAlarm) &&
                   other.StandardPreAlarm.Equals(StandardPreAlarm) &&
                   other.StandardMainAlarm.Equals(StandardMainAlarm) &&
                   other.AlarmThresholdOverruns == AlarmThresholdOverruns &&
                   other.AutomaticAlarmReset.Equals(AutomaticAlarmReset) &&
                   other.UseLearningMode.Equals(UseLearningMode) &&
                   other.UserDefinedAlarmMap.Equals(UserDefinedAlarmMap) &&
                   Equals(other.LearningMode, LearningMode) &&
                   Equals(other.AlarmMapConfig, AlarmMapConfig);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An object of an unrelated type becomes null through the as-cast, so the typed
            // overload returns false for it.
            return Equals(obj as NhAlarmConfigDetails);
        }

        /// <summary>
        /// Folds the members in the same order as Equals: each step multiplies the running value by
        /// 397 and XORs in the next hash. unchecked lets the multiplication wrap instead of
        /// throwing on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = LowerPreAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ LowerMainAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ StandardPreAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ StandardMainAlarm.GetHashCode();
                hashCode = (hashCode * 397) ^ AlarmThresholdOverruns.GetHashCode();
                hashCode = (hashCode * 397) ^ AutomaticAlarmReset.GetHashCode();
                hashCode = (hashCode * 397) ^ UseLearningMode.GetHashCode();
                // A nullable without a value hashes to 0, as do the null nested objects below, but
                // each still shifts the running value through the multiply step.
                hashCode = (hashCode * 397) ^ UserDefinedAlarmMap.GetHashCode();
                hashCode = (hashCode * 397) ^ (LearningMode != null ? LearningMode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AlarmMapConfig != null ? AlarmMapConfig.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Blank or whitespace input leaves the object unchanged rather than throwing.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var stringReader = new System.IO.StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);

                // Skips the declaration, whitespace, comments and any element named "xml" in any
                // letter case, stopping on the first other element. If there is none, the reader
                // reaches EOF and FromXml(reader) does nothing because it is not on an element.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Expects the reader on the element wrapping this object's members; an empty element or
        /// any non-element position leaves every property as it was. It returns with the reader on
        /// the matching end tag, which a parent's loop then steps over.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new Base.XmlNameHelper(typeof(NhAlarmConfigDetails));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readerName = reader.LocalName;
                var value = string.Empty;

                // The wrapper's name lets the loop recognise its closing tag. stackMember,
                // stackType and value record the last scalar being parsed, for the error report in
                // the catch block.
                var stackName = reader.LocalName;
                var stackMember = string.Empty;
                Type stackType = null;

                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Empty children such as <LowerMainAlarm/> fall through to
                            // reader.Read() below, so the property keeps its previous value
                            // instead of being reset.
                            if (!reader.IsEmptyElement)
                            {
                                readerName = reader.LocalName;

                                if (nameHelper.IsProperty(nameof(AlarmMapConfig), readerName))
                                {
                                    // The nested FromXml consumes the child up to its end tag.
                                    // continue re-examines that end tag, which matches no branch
                                    // and is stepped over by the Read at the bottom of the loop.
                                    AlarmMapConfig = new NhAlarmMapConfig(); AlarmMapConfig.FromXml(reader);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(AlarmThresholdOverruns), readerName))
                                {
                                    stackMember = nameof(AlarmThresholdOverruns);
                                    stackType = typeof(byte);
                                    // ReadElementContentAsString moves past the child's end tag,
                                    // so no extra Read is needed. byte.Parse throws for text
                                    // outside 0 to 255, such as "256", and the catch reports it as
                                    // InvalidCast for this member.
                                    value = reader.ReadElementContentAsString();
                                    AlarmThresholdOverruns = byte.Parse(value);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(AutomaticAlarmReset), readerName))
                                {
                                    stackMember = nameof(AutomaticAlarmReset);
                                    stackType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    // bool.Parse accepts "True" or "False" in any letter case,
                                    // matching what ToXml writes from bool.ToString().
                                    AutomaticAlarmReset = bool.Parse(value);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(LearningMode), readerName))
                                {
                                    LearningMode = new NhLearningMode(); LearningMode.FromXml(reader);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(LowerMainAlarm), readerName))
                                {
                                    stackMember = nameof(LowerMainAlarm);
                                    stackType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    // Whitespace-only content gives null. Other text is parsed
                                    // with the invariant culture, so "1.5" gives 1.5 whatever the
                                    // machine's decimal separator.
                                    LowerMainAlarm = !string.IsNullOrWhiteSpace(value) ? double.Parse(value, CultureInfo.InvariantCulture) : (double?)null;

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(LowerPreAlarm), readerName))
                                {
                                    stackMember = nameof(LowerPreAlarm);
                                    stackType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    // This member is not nullable, so blank content reaches
                                    // double.Parse and fails as InvalidCast.
                                    LowerPreAlarm = double.Parse(value, CultureInfo.InvariantCulture);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(StandardMainAlarm), readerName))
                                {
                                    stackMember = nameof(StandardMainAlarm);
                                    stackType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    StandardMainAlarm = double.Parse(value, CultureInfo.InvariantCulture);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(StandardPreAlarm), readerName))
                                {
                                    stackMember = nameof(StandardPreAlarm);
                                    stackType = typeof(double);
                                    value = reader.ReadElementContentAsString();
                                    StandardPreAlarm = double.Parse(value, CultureInfo.InvariantCulture);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(UseLearningMode), readerName))
                                {
                                    stackMember = nameof(UseLearningMode);
                                    stackType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    UseLearningMode = bool.Parse(value);

                                    continue;
                                }

                                if (nameHelper.IsProperty(nameof(UserDefinedAlarmMap), readerName))
                                {
                                    stackMember = nameof(UserDefinedAlarmMap);
                                    stackType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    UserDefinedAlarmMap = !string.IsNullOrWhiteSpace(value) ? bool.Parse(value) : (bool?)null;

                                    continue;
                                }

                                // Any non-empty child that the helper maps to no member stops the
                                // read with TagNotFound; the catch rethrows it unchanged.
                                throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                                                          GetType(), stackName, readerName, "", null,
                                                                          "", null);
                            }
                            
                            reader.Read();
                            continue;
                        }

                        // Only this object's own closing tag ends the read; other end tags and
                        // text nodes are stepped over.
                        if (reader.NodeType == XmlNodeType.EndElement &&
                            reader.LocalName == stackName)
                            return;

                        if (reader.EOF) throw new Exception("End of File in " + 
                                                            "from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails " + 
                                                            "reached.");

                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // vom Konstruktor zusammengebastelte Exceptions gleich weitergeben
                    if(e is Exceptions.NhXmlReaderException) throw;

                    // Other failures, typically from a Parse call, are reported as InvalidCast
                    // with the wrapper name, the last element name, the raw text and the member
                    // and type being parsed.
                    throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                                                              GetType(), stackName, readerName, value, e,
                                                              stackMember, stackType);
                }
            }
        }

        /// <summary>
        /// Produces a whole document for this object alone, and rejects a blank class name before
        /// anything is written.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new Base.XmlNameHelper(typeof(NhAlarmConfigDetails));
            var className = nameHelper.GetXmlClassname();
            if(string.IsNullOrWhiteSpace(className))
                throw new Exceptions.NhXmlReaderException(GetType(), className);

            var sb = new System.Text.StringBuilder();
            string xml;

            using (var writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                    ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            xml = sb.ToString();

            // Returns null instead of an empty string when the writer produced nothing.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        /// Writes only the member elements; the caller (ToXml() or a parent's writer) supplies the
        /// enclosing tags. Names here are literal strings, while FromXml matches incoming names
        /// through the helper.
        /// </summary>
        public override void ToXml(XmlWriter writer, Base.XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new Base.XmlNameHelper(typeof(NhAlarmConfigDetails));

            // Null nested objects and nullable members without a value are omitted. Reading such
            // output back leaves those properties untouched rather than clearing them.
            if (AlarmMapConfig != null)
            {
                writer.WriteStartElement("AlarmMapConfig");
                    AlarmMapConfig.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("AlarmThresholdOverruns");
                // Numbers use the invariant culture, so 2.5 is written as "2.5" and parses back
                // through the invariant-culture double.Parse in FromXml.
                writer.WriteValue(AlarmThresholdOverruns.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("AutomaticAlarmReset");
                writer.WriteValue(AutomaticAlarmReset.ToString());
            writer.WriteEndElement();

            if (LearningMode != null)
            {
                writer.WriteStartElement("LearningMode");
                    LearningMode.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("LowerPreAlarm");
                writer.WriteValue(LowerPreAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            if (LowerMainAlarm.HasValue)
            {

                writer.WriteStartElement("LowerMainAlarm");
                    writer.WriteValue(LowerMainAlarm.Value.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            writer.WriteStartElement("StandardMainAlarm");
                writer.WriteValue(StandardMainAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("StandardPreAlarm");
                writer.WriteValue(StandardPreAlarm.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("UseLearningMode");
                writer.WriteValue(UseLearningMode.ToString());
            writer.WriteEndElement();

            if (UserDefinedAlarmMap.HasValue)
            {
                writer.WriteStartElement("UserDefinedAlarmMap");
                    writer.WriteValue(UserDefinedAlarmMap.Value.ToString());
                writer.WriteEndElement();
            }
        }
    }
}
