/*
 * Describes a rainflow count on one logical input channel: the number of class fields, the
 * hysteresis band, the lower and upper borders, the unit, a comment, and an optional time range
 * and alarm formula. All of these round-trip through XML. ToXml() writes the declaration and root
 * element, and ToXml(XmlWriter) writes the children, passing TimeRange and AlarmFormula to their
 * own ToXml inside wrapper elements. FromXml(string) finds the root, and FromXml(XmlReader)
 * dispatches each child by name, creating nested objects that read their own subtree. Equality and
 * hashing cover the channel, the counts, the borders and the nested objects, but not Unit or
 * Comment.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = Constants.XML_NAMESPACE)]
    [XmlName("CharacValueCalculationRainflowCount")]
    public class NhCharacValueCalculationRainflowCount : NhBaseEntity, IEquatable<NhCharacValueCalculationRainflowCount>
    {
        #region Properties
        /// <summary>
        /// Logischen Kanal ID
        /// </summary>
        [XmlElement]
        [XmlName("LogicalInputChannel")]
        public Guid LogicalInputChannel { get; set; }

        /// <summary>
        /// hier übergebene Einheit
        /// </summary>
        [XmlElement]
        [XmlName("Unit")]
        public Guid Unit { get; set; }

        /// <summary>
        /// Gibt die Anzahl der Klassenfelder an, in denen die Anzahl der Zyklen erfasst wird (ältere Property Named lEvalClasses)
        /// </summary>
        [XmlElement]
        [XmlName("NumberOfFields")]
        public int NumberOfFields { get; set; }

        /// <summary>
        /// Gibt das Hystereseband an, das von der Rainflowzählung verwendet wird
        /// </summary>
        [XmlElement]
        [XmlName("Hysteresis")]
        public int Hysteresis { get; set; }

        /// <summary>
        /// besteht aus den Einzelkommentaren
        /// </summary>
        [XmlElement]
        [XmlName("Comment")]
        public string Comment { get; set; }

        /// <summary>
        /// untere Borde des Messberiechs von 0-20%, 20-80%, 80-100%
        /// </summary>
        [XmlElement]
        [XmlName("LowerBorder")]
        public double LowerBorder { get; set; }

        /// <summary>
        /// obere Borde des Messberiechs von 0-20%, 20-80%, 80-100%
        /// </summary>
        [XmlElement]
        [XmlName("UpperBorder")]
        public double UpperBorder { get; set; }

        /// <summary>
        /// Rainflowcalculation can work an time ranges
        /// </summary>
        [XmlElement]
        [XmlName("TimeRange")]
        public NhTimeRange TimeRange { get; set; }

        /// <summary>
        /// Optional alarm formular for this calculation
        /// </summary>
        [XmlElement]
        [XmlName("AlarmFormula")]
        public NhCharacValueCalculationAlarmFormula AlarmFormula { get; set; }
        #endregion

        #region IEquatable
        /// <summary>
        /// Unit and Comment take no part here, so two calculations that differ only in those are
        /// equal. The static object.Equals used for TimeRange and AlarmFormula treats two nulls as
        /// equal and a null against a non-null as unequal; otherwise it defers to the nested type's
        /// Equals.
        /// </summary>
        public bool Equals(NhCharacValueCalculationRainflowCount other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // double.Equals treats NaN as equal to NaN, unlike ==, so NaN borders still compare
            // equal.
            return LogicalInputChannel.Equals(other.LogicalInputChannel)
                && NumberOfFields == other.NumberOfFields
                && Hysteresis == other.Hysteresis
                && LowerBorder.Equals(other.LowerBorder)
                && UpperBorder.Equals(other.UpperBorder)
                && Equals(TimeRange, other.TimeRange)
                && Equals(AlarmFormula, other.AlarmFormula);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // An exact runtime type match is required, so a derived-type instance is never equal
            // to a base instance with the same values.
            if (obj.GetType() != GetType())
                return false;

            return Equals((NhCharacValueCalculationRainflowCount)obj);
        }

        /// <summary>
        /// Each field is folded in as hash = hash * 397 ^ field, over the same fields that Equals
        /// compares, so equal objects hash alike. A null nested object adds 0. Example: with a
        /// channel hash of 1 and NumberOfFields 8, the step gives 397 ^ 8 = 389 before Hysteresis
        /// is mixed in.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = LogicalInputChannel.GetHashCode();
            hashCode = (hashCode * 397) ^ NumberOfFields;
            hashCode = (hashCode * 397) ^ Hysteresis;
            hashCode = (hashCode * 397) ^ LowerBorder.GetHashCode();
            hashCode = (hashCode * 397) ^ UpperBorder.GetHashCode();
            hashCode = (hashCode * 397) ^ (TimeRange != null ? TimeRange.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (AlarmFormula != null ? AlarmFormula.GetHashCode() : 0);

            return hashCode;
        }
        #endregion

        #region Serialize/Deserialize Methods
        #region XML
        #region FromXml
        public override void FromXml(string xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
                return;

            using (var textReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(textReader);

                // Skips the declaration and other non-element nodes, and any element named "xml",
                // stopping on the CharacValueCalculationRainflowCount root written by ToXml().
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Requires the reader on the start tag of the enclosing element. It reads child elements
        /// in any order until that element's end tag; an empty element or a node that is not an
        /// element leaves the object unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationRainflowCount));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                /// first node read after this check is ALWAYS an startelement,
                /// so we have to save the localname from the startelement, because
                /// we don't know what startelement it is.
                String readerLocalName = reader.LocalName;
                String stringValue = String.Empty;
                // The loop returns only on an end element whose local name equals this saved tag.
                String tag = reader.LocalName;
                String fieldName = String.Empty;
                Type fieldType = null;
                try
                {
                    /// skip start element and move to the next one
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                readerLocalName = reader.LocalName;

                                if (nameHelper.IsProperty("LogicalInputChannel", readerLocalName))
                                {
                                    fieldName = "LogicalInputChannel";
                                    fieldType = typeof(Guid);
                                    // ReadElementContentAsString leaves the reader after the
                                    // child's end tag. Guid.Parse accepts the hyphenated form that
                                    // Guid.ToString() writes in ToXml; any other text throws, and
                                    // the catch reports it as InvalidCast for this field.
                                    stringValue = reader.ReadElementContentAsString();
                                    LogicalInputChannel = Guid.Parse(stringValue);
                                }
                                else if (nameHelper.IsProperty("Unit", readerLocalName))
                                {
                                    fieldName = "Unit";
                                    fieldType = typeof(Guid);
                                    stringValue = reader.ReadElementContentAsString();
                                    Unit = Guid.Parse(stringValue);
                                }
                                else if (nameHelper.IsProperty("NumberOfFields", readerLocalName))
                                {
                                    fieldName = "NumberOfFields";
                                    fieldType = typeof(int);
                                    stringValue = reader.ReadElementContentAsString();
                                    // Integer parsing with the invariant culture accepts digits
                                    // with an optional sign only, so text such as 8.0 throws and
                                    // is reported as InvalidCast for NumberOfFields.
                                    NumberOfFields = Int32.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("Comment", readerLocalName))
                                {
                                    fieldName = "Comment";
                                    fieldType = typeof(string);
                                    stringValue = reader.ReadElementContentAsString();
                                    Comment = stringValue;
                                }
                                else if (nameHelper.IsProperty("Hysteresis", readerLocalName))
                                {
                                    fieldName = "Hysteresis";
                                    fieldType = typeof(int);
                                    stringValue = reader.ReadElementContentAsString();
                                    Hysteresis = Int32.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("LowerBorder", readerLocalName))
                                {
                                    fieldName = "LowerBorder";
                                    fieldType = typeof(double);
                                    stringValue = reader.ReadElementContentAsString();
                                    // The invariant culture keeps '.' as the decimal point,
                                    // matching what ToXml writes, so 0.2 reads back as 0.2
                                    // whatever the machine's culture is.
                                    LowerBorder = double.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("UpperBorder", readerLocalName))
                                {
                                    fieldName = "UpperBorder";
                                    fieldType = typeof(double);
                                    stringValue = reader.ReadElementContentAsString();
                                    UpperBorder = double.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("TimeRange", readerLocalName))
                                {
                                    // A new nested object is created and handed the reader while
                                    // it stands on the TimeRange start tag, so it reads that
                                    // subtree itself. A TimeRange element therefore always
                                    // replaces any earlier TimeRange with a fresh object.
                                    TimeRange = new NhTimeRange();
                                    TimeRange.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("AlarmFormula", readerLocalName))
                                {
                                    // Same pattern as TimeRange: a fresh AlarmFormula reads its
                                    // own subtree from the current start tag.
                                    AlarmFormula = new NhCharacValueCalculationAlarmFormula();
                                    AlarmFormula.FromXml(reader);
                                }
                                else
                                {
                                    // A child name that matches none of the nine properties aborts
                                    // with TagNotFound, naming the enclosing tag and the unknown
                                    // child.
                                    throw new Exceptions.NhXmlReaderException(
                                        Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, 
                                        GetType(), 
                                        tag, 
                                        readerLocalName);
                                }
                            }
                            else
                            {
                                // An empty child such as <Comment/> or <TimeRange/> is stepped
                                // over, so the property keeps its value; on a new instance
                                // TimeRange then stays null.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.LocalName == tag)
                                {
                                    // The matching end tag closes this entity; the reader is left
                                    // on it, and the caller continues from there.
                                    return;
                                }
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of " +
                                    "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities." +
                                    "Details.InOutput.NhCharacValueCalculationRainflowCount reached.");
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // The library's own exceptions pass through as they are. Any other exception,
                    // such as a FormatException from parsing, is wrapped as InvalidCast with the
                    // tag, the child name, the raw text, the field name and the field type.
                    if (e is Exceptions.NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new Exceptions.NhXmlReaderException(
                        Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, 
                        GetType(), 
                        tag, 
                        readerLocalName, 
                        stringValue, 
                        e, 
                        fieldName, 
                        fieldType);
                }
            }
        }
        #endregion

        #region ToXml
        #region Complete
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationRainflowCount));

            string XmlClassName = nameHelper.GetXmlClassname();
            // A missing or blank XmlName would produce an unnamed root element, so serialization
            // stops with an exception.
            if (String.IsNullOrWhiteSpace(XmlClassName))
            {
                throw new Exceptions.NhXmlReaderException(
                    GetType(),
                    XmlClassName);
            }
            var stringBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // With the name "xml" this becomes the XML declaration, which FromXml(string)
                // skips when reading.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = stringBuilder.ToString();

            if (String.IsNullOrWhiteSpace(xml))
                return null;

            return xml;
        }

        #endregion

        #region ToXmlWoChid
        /// <summary>
        /// Writes only the children, in a fixed order that differs from the property order; FromXml
        /// accepts any order because it dispatches by name. TimeRange and AlarmFormula are written
        /// only when set, while every other element is always present.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhLddDimension));
            }

            writer.WriteStartElement("LowerBorder");
            // Invariant formatting writes the doubles with '.', so double.Parse with the invariant
            // culture in FromXml reads the same text back.
            writer.WriteValue(LowerBorder.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("UpperBorder");
            writer.WriteValue(UpperBorder.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("NumberOfFields");
            writer.WriteValue(NumberOfFields.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Hysteresis");
            writer.WriteValue(Hysteresis.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("LogicalInputChannel");
            // Guid.ToString() gives the hyphenated 32-digit form, which Guid.Parse in FromXml
            // accepts.
            writer.WriteValue(LogicalInputChannel.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Unit");
            writer.WriteValue(Unit.ToString());
            writer.WriteEndElement();

            if (TimeRange != null)
            {
                // The wrapper element is written here and the nested ToXml(writer) writes inside
                // it. This mirrors FromXml, which hands the reader to the nested object at this
                // wrapper's start tag.
                writer.WriteStartElement("TimeRange");
                TimeRange.ToXml(writer);
                writer.WriteEndElement();
            }

            if (AlarmFormula != null)
            {
                writer.WriteStartElement("AlarmFormula");
                AlarmFormula.ToXml(writer);
                writer.WriteEndElement();
            }

            // Comment is always written last, and FromXml reads it back as plain text.
            writer.WriteStartElement("Comment");
            writer.WriteValue(Comment);
            writer.WriteEndElement();
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
