/*
 * Keeps what carries over from an oil change: the overlap hours, the time of the last oil change
 * and an optional previous equivalent temperature, with equality, hashing and XML round-tripping.
 * ToXml() wraps the children written by ToXml(XmlWriter) in an OilChange root with a declaration.
 * FromXml(string) locates that root, and FromXml(XmlReader) reads the children back by name. The
 * two nullable values are written only when set, so a missing element leaves the property as it
 * was, which is null on a new instance. Times are turned to UTC when read.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = Constants.XML_NAMESPACE)]
    [XmlName("OilChange")]
    public class NhOilChange : NhBaseEntity, IEquatable<NhOilChange>
    {
        #region Properties
        [XmlElement]
        [XmlName("OverlapHours")]
        public uint OverlapHours { get; set; }

        [XmlElement]
        [XmlName("LastOilChange")]
        public DateTime? LastOilChange { get; set; }

        [XmlElement]
        [XmlName("PreviousEquivalentTemperature")]
        public Single? PreviousEquivalentTemperature { get; set; }
        #endregion

        #region IEquatable
        /// <summary>
        /// Nullable == is true when both sides are null or both hold equal values, so an unset
        /// LastOilChange equals only another unset one. DateTime equality compares ticks and
        /// ignores Kind.
        /// </summary>
        public bool Equals(NhOilChange other)
        {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return other.OverlapHours.Equals(OverlapHours)
                && other.LastOilChange == LastOilChange
                && other.PreviousEquivalentTemperature == PreviousEquivalentTemperature;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // The as-cast yields null for unrelated types, which the typed Equals turns into
            // false. A derived-type instance passes the cast and is compared on these three
            // values.
            return Equals(obj as NhOilChange);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplication by 397 wrap on overflow instead of throwing. An
            // unset nullable adds 0; for example, OverlapHours 5 with both nullables unset gives 5
            // * 397 = 1985, assuming uint's hash is its own value.
            unchecked
            {
                var hashCode = OverlapHours.GetHashCode();
                hashCode = (hashCode * 397) ^ (LastOilChange.HasValue ? LastOilChange.GetValueOrDefault().GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PreviousEquivalentTemperature.HasValue ? PreviousEquivalentTemperature.GetValueOrDefault().GetHashCode(): 0);
                return hashCode;
            }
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
                // so the reader stops on the OilChange root.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Requires the reader on the enclosing start tag and reads the three children in any order
        /// until the matching end tag; an empty or non-element start leaves the object unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhOilChange));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                String readerLocalName = reader.LocalName;
                String stringValue = String.Empty;
                // tag is the enclosing element's name; the loop returns only on an end element
                // with this local name.
                String tag = reader.LocalName;
                String fieldName = String.Empty;
                Type fieldType = null;

                try
                {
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

                                if (nameHelper.IsProperty("OverlapHours", readerLocalName))
                                {
                                    fieldName = "OverlapHours";
                                    fieldType = typeof(uint);
                                    stringValue = reader.ReadElementContentAsString();
                                    // uint.Parse rejects negative text and values above
                                    // 4294967295. The resulting exception is reported by the catch
                                    // below as InvalidCast for OverlapHours.
                                    OverlapHours = uint.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else if (nameHelper.IsProperty("LastOilChange", readerLocalName))
                                {
                                    fieldName = "LastOilChange";
                                    fieldType = typeof(DateTime);
                                    stringValue = reader.ReadElementContentAsString();
                                    // DateTime.Parse shifts text carrying a UTC mark or offset
                                    // into local time, and ToUniversalTime converts it back, so
                                    // the round-trip text from ToXml yields the same instant as
                                    // UTC. Text without a zone is taken as local time and shifted
                                    // by the machine's offset.
                                    LastOilChange = DateTime.Parse(stringValue, CultureInfo.InvariantCulture).ToUniversalTime();
                                }
                                else if (nameHelper.IsProperty("PreviousEquivalentTemperature", readerLocalName))
                                {
                                    fieldName = "PreviousEquivalentTemperature";
                                    fieldType = typeof(float);
                                    stringValue = reader.ReadElementContentAsString();
                                    // Single.Parse with the invariant culture reads '.' as the
                                    // decimal point, matching the invariant text written by ToXml.
                                    PreviousEquivalentTemperature = Single.Parse(stringValue, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    // Any other child name aborts the read with TagNotFound,
                                    // naming the enclosing tag and the unknown child.
                                    throw new Exceptions.NhXmlReaderException(
                                        Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(),
                                        tag,
                                        readerLocalName);
                                }
                            }
                            else
                            {
                                // An empty child such as <LastOilChange/> is stepped over, so the
                                // property keeps its current value.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                if (reader.LocalName == tag)
                                {
                                    return;
                                }
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of " +
                                    "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities." +
                                    "Details.CharacteristicValue.NhOilChange reached.");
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
                    // The library's own exceptions pass through unchanged. Other failures, such as
                    // a parse error, are wrapped as InvalidCast with the field name, field type
                    // and raw text of the child last read.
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
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhOilChange));

            string XmlClassName = nameHelper.GetXmlClassname();
            // A blank XmlName would give an unnamed root element, so serialization stops here.
            if (String.IsNullOrWhiteSpace(XmlClassName))
            {
                throw new Exceptions.NhXmlReaderException(
                    GetType(),
                    XmlClassName);
            }
            var stringBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                // The "xml" name makes the writer emit the XML declaration, which FromXml(string)
                // skips.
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
        /// Writes only the children inside an element the caller has opened. OverlapHours is always
        /// written; the nullable values are written only when they hold a value, and FromXml treats
        /// their absence as "leave unchanged".
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhOilChange));
            }

            writer.WriteStartElement("OverlapHours");
            // The invariant text for a uint is plain digits, which is the form uint.Parse in
            // FromXml reads.
            writer.WriteValue(OverlapHours.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
            
            if(LastOilChange.HasValue)
            {
                writer.WriteStartElement("LastOilChange");
                // The round-trip format keeps the fractions and the UTC mark or offset, so FromXml
                // gives back the same instant as UTC.
                writer.WriteValue(LastOilChange.GetValueOrDefault().ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (PreviousEquivalentTemperature.HasValue)
            {
                writer.WriteStartElement("PreviousEquivalentTemperature");
                // The invariant culture writes '.' as the decimal point, for example 85.5, which
                // Single.Parse with the invariant culture reads back.
                writer.WriteValue(PreviousEquivalentTemperature.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
