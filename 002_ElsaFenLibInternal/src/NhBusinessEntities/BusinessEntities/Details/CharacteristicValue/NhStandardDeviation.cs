/*
 * Holds two alarm thresholds, pre-alarm and main alarm, and converts them to and from XML with
 * both values rounded to six decimal places. ToXml() produces a standalone document with a version
 * declaration and a root named by the class's XmlName, while ToXml(XmlWriter) writes just the two
 * child elements so NhLearningMode can embed them under its own StandardDeviation element.
 * FromXml(string) positions a reader on the first element and calls FromXml(XmlReader), which also
 * parses the element when NhLearningMode hands over its reader. Equality and hashing compare the
 * stored, unrounded values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://welsavo-services.example/synergia/")]
    [XmlName("StandardDeviation")]
    public class NhStandardDeviation : NhBaseEntity, IEquatable<NhStandardDeviation>
    {
        #region Properties

        [XmlElement]
        [XmlName(nameof(PreAlarm))]
        public double PreAlarm { get; set; }

        [XmlElement]
        [XmlName(nameof(MainAlarm))]
        public double MainAlarm { get; set; }
        #endregion

        #region Equality

        public bool Equals(NhStandardDeviation other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // The properties are not rounded when set, so 0.12345678 assigned directly does not
            // equal the 0.123457 read back after a round trip through XML.
            return other.PreAlarm.Equals(PreAlarm) && other.MainAlarm.Equals(MainAlarm);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as NhStandardDeviation);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplication by 397 wrap on overflow; both values feed in,
                // so instances equal under Equals share a hash.
                return (PreAlarm.GetHashCode() * 397) ^ MainAlarm.GetHashCode();
            }
        }

        #endregion

        #region Public Functions

        public override void FromXml(string xml)
        {
            // Null or blank text returns without touching either threshold.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (var sr = new StringReader(xml))
            {
                // The next loop skips the declaration, non-element nodes and any element named
                // "xml" in any letter case, up to the first real element.
                var reader = XmlReader.Create(sr);
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();

                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var ownNameHelper = new XmlNameHelper(typeof(NhStandardDeviation));
            // When called from NhLearningMode the reader sits on the StandardDeviation start tag;
            // a self-closing tag is ignored here.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var actTag = reader.LocalName;
                var stringValue = String.Empty;
                // The root's name is recorded so the loop stops at its own end tag, not at a
                // child's.
                var classTag = reader.LocalName;
                var propName = String.Empty;
                Type propType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                actTag = reader.LocalName;
                                // MainAlarm and PreAlarm may come in either order, and a repeated
                                // element overwrites the earlier value.
                                if (ownNameHelper.IsProperty(nameof(MainAlarm), actTag))
                                {
                                    propName = nameof(MainAlarm);
                                    propType = typeof(Double);
                                    stringValue = reader.ReadElementContentAsString();
                                    // Parsing uses the invariant culture and rounds to six
                                    // decimals, so "1.23456789" becomes 1.234568.
                                    MainAlarm = Math.Round(Double.Parse(stringValue, CultureInfo.InvariantCulture), 6);
                                }
                                else if (ownNameHelper.IsProperty(nameof(PreAlarm), actTag))
                                {
                                    propName = nameof(PreAlarm);
                                    propType = typeof(Double);
                                    stringValue = reader.ReadElementContentAsString();
                                    PreAlarm = Math.Round(Double.Parse(stringValue, CultureInfo.InvariantCulture), 6);
                                }
                                else
                                {
                                    // Any other non-empty child aborts with TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), classTag, actTag);
                                }
                            }
                            else
                            {
                                // An empty child, such as a self-closing PreAlarm tag, is stepped
                                // over and the previous value is kept.
                                reader.Read();
                            }
                            continue;
                        }

                        // Returning on the end tag lets NhLearningMode's loop read past it and
                        // continue with its next child.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classTag) return;

                        if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhStandardDeviation reached.");

                        reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NhXmlReaderException) throw;

                    // Exceptions other than NhXmlReaderException, such as a bad number or
                    // malformed XML, are wrapped as InvalidCast naming the tag, raw text and
                    // target type.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), classTag, actTag, stringValue, ex, propName, propType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhStandardDeviation));
            var classname = nameHelper.GetXmlClassname();
            // The root cannot be named without an XmlName class name, so this throws before
            // writing.
            if (String.IsNullOrWhiteSpace(classname)) throw new NhXmlReaderException(GetType(), classname);

            var stringBuilder = new System.Text.StringBuilder();
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            var xml = stringBuilder.ToString();
            // Blank output is returned as null.
            return String.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhStandardDeviation));

            writer.WriteStartElement(nameof(MainAlarm));
            // Rounding before formatting limits written values to six decimals, matching the
            // rounding applied on read; MainAlarm is written before PreAlarm.
            writer.WriteValue(Math.Round(MainAlarm, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(PreAlarm));
            writer.WriteValue(Math.Round(PreAlarm, 6).ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
        #endregion
    }
}
