/*
 * Holds four optional cleanup entries, one per property, and converts them to and from XML by
 * hand. ToXml() writes a declaration and a root element around ToXml(XmlWriter), and
 * FromXml(string) moves a reader onto the root before FromXml(XmlReader) walks its children. Each
 * entry is its own entity that reads or writes its content on the shared reader or writer. An
 * entry missing from the XML stays null. The OlderThanOneHour slot uses NhTrendCleanupHour, while
 * the other three share NhTrendCleanup.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TrendCleanupSettings")]
    public class NhTrendCleanupSettings : NhBaseEntity, IEquatable<NhTrendCleanupSettings>
    {
        [XmlElement]
        [XmlName("OlderThanOneHour")]
        public NhTrendCleanupHour OlderThanOneHour { get; set; }

        [XmlElement]
        [XmlName("OlderThanOneDay")]
        public NhTrendCleanup OlderThanOneDay { get; set; }

        [XmlElement]
        [XmlName("OlderThanOneWeek")]
        public NhTrendCleanup OlderThanOneWeek { get; set; }

        [XmlElement]
        [XmlName("OlderThanFourWeeks")]
        public NhTrendCleanup OlderThanFourWeeks { get; set; }

        public bool Equals(NhTrendCleanupSettings other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Each slot goes through static object.Equals, so two nulls match and otherwise the
            // child's own Equals decides.
            return Equals(other.OlderThanOneHour, OlderThanOneHour) && Equals(other.OlderThanOneDay, OlderThanOneDay) && Equals(other.OlderThanOneWeek, OlderThanOneWeek) && Equals(other.OlderThanFourWeeks, OlderThanFourWeeks);
        }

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
            // Unlike a GetType check, the as-cast lets a derived instance be compared on its four
            // slots. Any unrelated type becomes null and yields false.
            return Equals(obj as NhTrendCleanupSettings);
        }

        public override int GetHashCode()
        {
            // A null slot contributes 0. Each slot's hash is multiplied by 397 once for every slot
            // after it, so the same entry placed in a different slot usually hashes differently.
            var result = (OlderThanOneHour != null ? OlderThanOneHour.GetHashCode() : 0);
            result = (result * 397) ^ (OlderThanOneDay != null ? OlderThanOneDay.GetHashCode() : 0);
            result = (result * 397) ^ (OlderThanOneWeek != null ? OlderThanOneWeek.GetHashCode() : 0);
            result = (result * 397) ^ (OlderThanFourWeeks != null ? OlderThanFourWeeks.GetHashCode() : 0);
            return result;
        }

        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, comments and whitespace to the first element and treats
                // that element as the root whatever its name. If no element exists, the reader
                // hits EOF and nothing is read.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// Reads the children of the current start tag in any order. An unrecognised non-empty
        /// child throws TagNotFound, and empty children are skipped. The wrapper's own end tag ends
        /// the read, and any other end tag is stepped over.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendCleanupSettings));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {

                var sender = reader.LocalName;
                var value = string.Empty;
                var exceptionElement = reader.LocalName;
                var exceptionProperty = string.Empty;
                Type exceptionType = null;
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
                                sender = reader.LocalName;
                                if (nameHelper.IsProperty("OlderThanFourWeeks", sender))
                                {
                                    // Each match replaces the slot with a new object, so a
                                    // repeated element overwrites the earlier one rather than
                                    // merging with it.
                                    OlderThanFourWeeks = new NhTrendCleanup();
                                    OlderThanFourWeeks.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("OlderThanOneDay", sender))
                                {
                                    OlderThanOneDay = new NhTrendCleanup();
                                    OlderThanOneDay.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("OlderThanOneHour", sender))
                                {
                                    OlderThanOneHour = new NhTrendCleanupHour();
                                    OlderThanOneHour.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("OlderThanOneWeek", sender))
                                {
                                    OlderThanOneWeek = new NhTrendCleanup();
                                    OlderThanOneWeek.FromXml(reader);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), exceptionElement,sender);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                            
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == exceptionElement)
                            {
                                return;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhTrendCleanupSettings reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // NhXmlReaderException, including ones from the nested entries, passes
                    // through; every other exception is wrapped as InvalidCast with the wrapper
                    // name, tag, raw text, property and type.
                    if (e is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), exceptionElement,sender,value,e,exceptionProperty,exceptionType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhTrendCleanupSettings));
            string xmlClassName = nameHelper.GetXmlClassname();
            // Throws before writing anything if the helper gives no root element name.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The builder is read only after the using block, because disposing the writer flushes
            // its buffered output into the builder.
            var xml = builder.ToString();
            return !string.IsNullOrWhiteSpace(xml) ? xml : null;
        }

        /// <summary>
        /// Writes only the child elements, in a fixed order that differs from the declaration
        /// order; FromXml matches by name, so the order does not matter for reading. Null slots are
        /// left out, and the tag literals must stay names that IsProperty accepts.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhTrendCleanupSettings));
            if (OlderThanFourWeeks != null)
            {
                writer.WriteStartElement("OlderThanFourWeeks");
                OlderThanFourWeeks.ToXml(writer);
                writer.WriteEndElement();
            }
            if (OlderThanOneDay != null)
            {
                writer.WriteStartElement("OlderThanOneDay");
                OlderThanOneDay.ToXml(writer);
                writer.WriteEndElement();
            }
            if (OlderThanOneHour != null)
            {
                writer.WriteStartElement("OlderThanOneHour");
                OlderThanOneHour.ToXml(writer);
                writer.WriteEndElement();
            }
            if (OlderThanOneWeek != null)
            {
                writer.WriteStartElement("OlderThanOneWeek");
                OlderThanOneWeek.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
