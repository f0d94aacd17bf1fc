/*
 * Carries fifteen header values of mixed types (unsigned integers, Guids, enums, a string, a
 * double, a float and date-times) and serializes them two ways: protobuf-net through the
 * ProtoMember tags, and hand-written XML through FromXml and ToXml. ToXml() wraps the elements
 * that ToXml(writer) emits in a root named by XmlNameHelper. FromXml(string) puts a reader on the
 * first element, and FromXml(reader) matches each child by name and parses its text into the
 * property. Numbers and time stamps are written in culture-independent or round-trip text, and
 * reading overwrites only the properties that appear with content.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ProtoBuf;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData
{
    /// <summary>
    /// The ProtoMember numbers, not the declaration order, define the protobuf wire fields 1 to 15.
    /// Changing a number stops previously written binary data from reading back into the same
    /// property.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("MeasurementDataHeaderInfo")]
    [ProtoContract]
    public class NhMeasurementDataHeaderInfo : NhBaseEntity
    {
        #region Properties

        /// <summary>
        /// Compression
        /// </summary>
        [XmlElement]
        [XmlName("Compression")]
        [ProtoMember(12)]
        public Compression Compression { get; set; }

        /// <summary>
        /// These counts are unsigned 64-bit values, which is why they carry CLSCompliant(false). In
        /// XML they are plain digits read with UInt64.Parse, so a negative value or one above
        /// ulong.MaxValue throws and is reported as InvalidCast.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("DataArrayByteCount")]
        [ProtoMember(11)]
        public ulong DataArrayByteCount { get; set; }

        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("SampleCount")]
        [ProtoMember(10)]
        public ulong SampleCount { get; set; }

        [XmlElement]
        [XmlName("SampleType")]
        [ProtoMember(9)]
        public Sample SampleType { get; set; }

        [XmlElement]
        [XmlName("UnitString")]
        [ProtoMember(8)]
        public string UnitString { get; set; }

        /// <summary>
        /// Guids are written with Guid.ToString(), the hyphenated 36-character form, and read back
        /// with Guid.Parse.
        /// </summary>
        [XmlElement]
        [XmlName("UnitUuid")]
        [ProtoMember(7)]
        public Guid UnitUuid { get; set; }

        /// <summary>
        /// Written in the round-trip "O" format, which ends in Z for UTC values and carries an
        /// offset for local ones; FromXml turns Z text back into a UTC value.
        /// </summary>
        [XmlElement]
        [XmlName("TimeStamp")]
        [ProtoMember(6)]
        public DateTime TimeStamp { get; set; }

        [XmlElement]
        [XmlName("MeasurementUuid")]
        [ProtoMember(5)]
        public Guid MeasurementUuid { get; set; }

        [XmlElement]
        [XmlName("MeasurementConfigUuid")]
        [ProtoMember(4)]
        public Guid MeasurementConfigUuid { get; set; }

        [XmlElement]
        [XmlName("SignalType")]
        [ProtoMember(3)]
        public SignalType SignalType { get; set; }

        /// <summary>
        /// The range is 0 to 65535; a text such as 70000 overflows UInt16.Parse and surfaces as
        /// InvalidCast naming HeaderSize.
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("HeaderSize")]
        [ProtoMember(2)]
        public ushort HeaderSize { get; set; }

        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("BinaryHeaderVersion")]
        [ProtoMember(1)]
        public ushort BinaryHeaderVersion { get; set; }

        [XmlElement]
        [XmlName("DeltaX")]
        [ProtoMember(13)]
        public double DeltaX { get; set; }

        /// <summary>
        /// This is not part of Equals or GetHashCode, so two headers that differ only here, or only
        /// in TimeStampFirstSample, compare equal.
        /// </summary>
        [XmlElement]
        [XmlName("RotationalFrequency")]
        [ProtoMember(14)]
        public float RotationalFrequency { get; set; }

        /// <summary>
        /// Nullable; a null value is written as an empty element, which FromXml skips, so the
        /// property keeps its current value on reading.
        /// </summary>
        [XmlElement]
        [XmlName("TimeStampFirstSample")]
        [ProtoMember(15)]
        public DateTime? TimeStampFirstSample { get; set; }

        #endregion Properties

        #region Equality Members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(NhMeasurementDataHeaderInfo other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Compares thirteen of the fifteen properties through the static object.Equals, which
            // boxes each value. A DeltaX of NaN therefore equals NaN, and two TimeStamp values
            // with the same ticks are equal even if one is UTC and the other local.
            return Equals(other.Compression, Compression) && Equals(other.DataArrayByteCount, DataArrayByteCount) && Equals(other.SampleCount, SampleCount) && Equals(other.SampleType, SampleType) && Equals(other.UnitString, UnitString) && Equals(other.UnitUuid, UnitUuid) && Equals(other.TimeStamp, TimeStamp) && Equals(other.MeasurementUuid, MeasurementUuid) && Equals(other.MeasurementConfigUuid, MeasurementConfigUuid) && Equals(other.SignalType, SignalType) && Equals(other.HeaderSize, HeaderSize) && Equals(other.BinaryHeaderVersion, BinaryHeaderVersion) && Equals(other.DeltaX, DeltaX);
        }

        /// <summary>Indicates whether this instance and a specified object are equal.</summary>
        /// <returns>true if <paramref name="obj" /> and this instance are the same type and represent the same value; otherwise, false.</returns>
        /// <param name="obj">Another object to compare to. </param>
        /// <filterpriority>2</filterpriority>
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
            // Any object that is neither this type nor derived from it becomes null here and
            // compares unequal.
            return Equals(obj as NhMeasurementDataHeaderInfo);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // Folds in the same thirteen properties as Equals: each step multiplies the running
            // hash by 397 and XORs in the next hash, with a null UnitString counting as 0.
            // Multiplication binds tighter than ^, so the last groups, which lack inner
            // parentheses, combine the same way, and overflow wraps when arithmetic is unchecked.
            return ((((((((((((((((((((Compression.GetHashCode()*397) ^ DataArrayByteCount.GetHashCode())*397) ^ SampleCount.GetHashCode())*397) ^ SampleType.GetHashCode())*397) ^ (UnitString != null ? UnitString.GetHashCode() : 0))*397) ^ UnitUuid.GetHashCode())*397) ^ TimeStamp.GetHashCode())*397) ^ MeasurementUuid.GetHashCode())*397) ^ MeasurementConfigUuid.GetHashCode())*397) ^ SignalType.GetHashCode())*397 ^ HeaderSize.GetHashCode())*397 ^ BinaryHeaderVersion.GetHashCode())*397 ^ DeltaX.GetHashCode();
        }

        #endregion Equality Members

        public override void FromXml(String xml)
        {
            // Null or blank text leaves every property as it is.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Advances to the first element not named xml in any case, passing over the
                // declaration, comments and whitespace. A document with no element ends at EOF,
                // which FromXml(reader) ignores.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhMeasurementDataHeaderInfo));
            // Only a start tag with content is read; a self-closing root leaves all properties
            // unchanged.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }
            string currentProperty = reader.LocalName;
            string currentValue = String.Empty;
            // This is the loop's stop marker; the root name itself is not checked against this
            // class.
            string rootTagName = reader.LocalName;
            string exceptionPropertyName = String.Empty;
            Type exceptionPropertyType = null;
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
                            // get property we want to read
                            currentProperty = reader.LocalName;
                            // Each branch first records the property name and type for error
                            // reports, then reads the text and parses it. Because branches are
                            // picked by element name, children may come in any order, a repeated
                            // child overwrites the earlier value, and a property missing from the
                            // XML is left untouched.
                            if (helper.IsProperty("BinaryHeaderVersion", currentProperty))
                            {
                                exceptionPropertyName = "BinaryHeaderVersion";
                                exceptionPropertyType = typeof(UInt16);
                                currentValue = reader.ReadElementContentAsString();
                                // UInt16.Parse uses the current culture. A malformed or
                                // out-of-range value throws and is wrapped below, with
                                // currentValue holding the offending text.
                                BinaryHeaderVersion = UInt16.Parse(currentValue);
                            }
                            else if (helper.IsProperty("Compression", currentProperty))
                            {
                                exceptionPropertyName = "Compression";
                                exceptionPropertyType = typeof(Compression);
                                currentValue = reader.ReadElementContentAsString();
                                // Enum values arrive as the helper's XML text for a member, and
                                // reading depends on GetEnumMember mapping that text back to the
                                // member ToXml started from.
                                Compression = helper.GetEnumMember<Compression>(currentValue);
                            }
                            else if (helper.IsProperty("DataArrayByteCount", currentProperty))
                            {
                                exceptionPropertyName = "DataArrayByteCount";
                                exceptionPropertyType = typeof(UInt64);
                                currentValue = reader.ReadElementContentAsString();
                                DataArrayByteCount = UInt64.Parse(currentValue);
                            }
                            else if (helper.IsProperty("HeaderSize", currentProperty))
                            {
                                exceptionPropertyName = "HeaderSize";
                                exceptionPropertyType = typeof(UInt16);
                                currentValue = reader.ReadElementContentAsString();
                                HeaderSize = UInt16.Parse(currentValue);
                            }
                            else if (helper.IsProperty("MeasurementConfigUuid", currentProperty))
                            {
                                exceptionPropertyName = "MeasurementConfigUuid";
                                exceptionPropertyType = typeof(Guid);
                                currentValue = reader.ReadElementContentAsString();
                                // Guid.Parse also accepts braced or unhyphenated forms, not only
                                // the form ToXml writes.
                                MeasurementConfigUuid = Guid.Parse(currentValue);
                            }
                            else if (helper.IsProperty("MeasurementUuid", currentProperty))
                            {
                                exceptionPropertyName = "MeasurementUuid";
                                exceptionPropertyType = typeof(Guid);
                                currentValue = reader.ReadElementContentAsString();
                                MeasurementUuid = Guid.Parse(currentValue);
                            }
                            else if (helper.IsProperty("SampleCount", currentProperty))
                            {
                                exceptionPropertyName = "SampleCount";
                                exceptionPropertyType = typeof(UInt64);
                                currentValue = reader.ReadElementContentAsString();
                                SampleCount = UInt64.Parse(currentValue);
                            }
                            else if (helper.IsProperty("SampleType", currentProperty))
                            {
                                exceptionPropertyName = "SampleType";
                                exceptionPropertyType = typeof(Sample);
                                currentValue = reader.ReadElementContentAsString();
                                SampleType = helper.GetEnumMember<Sample>(currentValue);
                            }
                            else if (helper.IsProperty("SignalType", currentProperty))
                            {
                                exceptionPropertyName = "SignalType";
                                exceptionPropertyType = typeof(SignalType);
                                currentValue = reader.ReadElementContentAsString();
                                SignalType = helper.GetEnumMember<SignalType>(currentValue);
                            }
                            else if (helper.IsProperty("TimeStamp", currentProperty))
                            {
                                exceptionPropertyName = "TimeStamp";
                                exceptionPropertyType = typeof(DateTime);
                                currentValue = reader.ReadElementContentAsString();
                                TimeStamp = DateTime.Parse(currentValue, System.Globalization.CultureInfo.InvariantCulture);
                                // With the invariant culture and no styles, Parse turns Z-suffixed
                                // text into local time, and converting back restores the original
                                // instant with Kind Utc. Text with an offset stays local, and text
                                // with neither stays Unspecified.
                                if (currentValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                {
                                    TimeStamp = TimeStamp.ToUniversalTime();
                                }
                            }
                            else if (helper.IsProperty("UnitString", currentProperty))
                            {
                                exceptionPropertyName = "UnitString";
                                exceptionPropertyType = typeof(String);
                                currentValue = reader.ReadElementContentAsString();
                                UnitString = currentValue;
                            }
                            else if (helper.IsProperty("UnitUuid", currentProperty))
                            {
                                exceptionPropertyName = "UnitUuid";
                                exceptionPropertyType = typeof(Guid);
                                currentValue = reader.ReadElementContentAsString();
                                UnitUuid = Guid.Parse(currentValue);
                            }
                            else if (helper.IsProperty("DeltaX", currentProperty))
                            {
                                exceptionPropertyName = "DeltaX";
                                exceptionPropertyType = typeof(Double);
                                currentValue = reader.ReadElementContentAsString();
                                // The invariant culture matches the invariant text ToXml writes,
                                // so a decimal point is expected whatever the machine's culture.
                                DeltaX = Double.Parse(currentValue, System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else if (helper.IsProperty("RotationalFrequency", currentProperty))
                            {
                                exceptionPropertyName = "RotationalFrequency";
                                exceptionPropertyType = typeof(float);
                                // For example, 12.5 passes the invariant step, but 12,5 fails it
                                // because NumberStyles.Float allows no group separator. It is then
                                // parsed in the current culture: 12.5 under a decimal-comma
                                // culture, 125 where the comma groups thousands. If that parse
                                // also fails, the exception is wrapped as InvalidCast.
                                currentValue = reader.ReadElementContentAsString();
                                // ToXml writes the invariant culture; older text was written in
                                // the current culture, so text that is no invariant number (a
                                // decimal comma) is read in the current culture.
                                RotationalFrequency = float.TryParse(currentValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var rotationalFrequency) ? rotationalFrequency : float.Parse(currentValue);
                            }
                            else if (helper.IsProperty("TimeStampFirstSample", currentProperty))
                            {
                                exceptionPropertyName = "TimeStampFirstSample";
                                exceptionPropertyType = typeof(DateTime);
                                currentValue = reader.ReadElementContentAsString();
                                // Unlike TimeStamp, the result is always converted to UTC: Z text
                                // keeps its instant, offset text is shifted accordingly, and text
                                // with no zone is taken as local time and shifted by the local
                                // offset.
                                TimeStampFirstSample = DateTime.Parse(currentValue, System.Globalization.CultureInfo.InvariantCulture).ToUniversalTime();
                            }
                            else
                            {
                                // An unknown child stops reading with TagNotFound, while
                                // properties parsed before it keep their new values.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), rootTagName, currentProperty);
                            }
                        }
                        else
                        {
                            // Because empty children are skipped, a null UnitString written as an
                            // empty element reads back as whatever UnitString already held.
                            reader.Read();
                        }
                    }
                    else
                    {
                        // Children are consumed whole, so an end tag with the root's name met here
                        // closes the root and ends reading.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == rootTagName)
                        {
                            break;
                        }
                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData.NhMeasurementDataHeaderInfo reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception e)
            {
                // NhXmlReaderException passes through. Everything else, such as FormatException or
                // OverflowException from the parses, is wrapped as InvalidCast with the root tag,
                // element, raw text and target property. If the read itself failed, currentValue
                // still holds the previous element's text.
                if (e is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), rootTagName, currentProperty, currentValue, e, exceptionPropertyName,
                    exceptionPropertyType);
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhMeasurementDataHeaderInfo));
            var className = helper.GetXmlClassname();
            // A blank class name would leave no root element to write, so serialization throws.
            if (String.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            // The builder is read after the using block so the disposed writer has flushed
            // everything; blank output becomes null.
            var returnXml = sb.ToString();
            return String.IsNullOrWhiteSpace(returnXml) ? null : returnXml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMeasurementDataHeaderInfo));
            }

            // Elements are written in a fixed order with literal names. FromXml accepts any order
            // but must match these names through helper.IsProperty.
            writer.WriteStartElement("BinaryHeaderVersion");
            writer.WriteValue(BinaryHeaderVersion.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Compression");
            // Each enum is written as the helper's XML name for the member's ToString() name.
            writer.WriteValue(nameHelper.GetEnumXmlName<Compression>(Compression.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("DataArrayByteCount");
            writer.WriteValue(DataArrayByteCount.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("HeaderSize");
            writer.WriteValue(HeaderSize.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("MeasurementConfigUuid");
            writer.WriteValue(MeasurementConfigUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("MeasurementUuid");
            writer.WriteValue(MeasurementUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("SampleCount");
            writer.WriteValue(SampleCount.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("SampleType");
            writer.WriteValue(nameHelper.GetEnumXmlName<Sample>(SampleType.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("SignalType");
            writer.WriteValue(nameHelper.GetEnumXmlName<SignalType>(SignalType.ToString()));
            writer.WriteEndElement();
            writer.WriteStartElement("TimeStamp");
            // The "O" pattern keeps full tick precision and the zone marker, which FromXml relies
            // on to restore UTC values.
            writer.WriteValue(TimeStamp.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.WriteStartElement("UnitString");
            writer.WriteValue(UnitString);
            writer.WriteEndElement();
            writer.WriteStartElement("UnitUuid");
            writer.WriteValue(UnitUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("DeltaX");
            // The invariant culture keeps a decimal point in the text on every machine, matching
            // the invariant parse in FromXml.
            writer.WriteValue(DeltaX.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.WriteStartElement("RotationalFrequency");
            writer.WriteValue(RotationalFrequency.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            writer.WriteStartElement("TimeStampFirstSample");
            writer.WriteValue(TimeStampFirstSample.HasValue ? TimeStampFirstSample.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture) : null);
            writer.WriteEndElement();
        }
    }
}
