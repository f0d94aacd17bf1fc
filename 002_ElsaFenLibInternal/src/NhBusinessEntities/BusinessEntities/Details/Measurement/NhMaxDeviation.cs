/*
 * Holds a maximum deviation and a flag telling whether it is a percentage, with value equality and
 * a hand-written XML round trip. ToXml() wraps the children written by ToXml(writer) in a declared
 * root. FromXml(string) positions a reader on the first element, and FromXml(reader) then fills
 * the properties. Reading sets only the properties whose elements are present, so it updates an
 * existing instance.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MaxDeviation")]
    public class NhMaxDeviation : NhBaseEntity, IEquatable<NhMaxDeviation>
    {
        [XmlElement]
        [XmlName(nameof(MaxDeviation))]
        public double MaxDeviation { get; set; }

        [XmlElement]
        [XmlName(nameof(Percentage))]
        public bool Percentage { get; set; }

        public bool Equals(NhMaxDeviation other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The static object.Equals overload boxes both doubles and compares them by value, so
            // NaN matches NaN; Percentage must match too.
            return Equals(other.MaxDeviation, this.MaxDeviation) && other.Percentage.Equals(this.Percentage);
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

            // Objects of other types become null through the as cast and compare false.
            return Equals(obj as NhMaxDeviation);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines both fields with the 397 multiplier, and unchecked lets overflow wrap
                // instead of throwing.
                return (this.MaxDeviation.GetHashCode() * 397) ^ this.Percentage.GetHashCode();
            }
        }

        public override void FromXml(string xml)
        {
            // Blank input returns without touching either property.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var read = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(read);
                // Skips the declaration and other non-element nodes until the first element. At
                // EOF, FromXml(reader) does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Reads from this entity's start element to its matching end tag, with children in any
        /// order, and leaves the reader on that end tag.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMaxDeviation));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            string readerName = reader.LocalName;
            string readValue = string.Empty;
            // The root name is saved so the closing tag can be recognised; the other locals feed
            // the InvalidCast report.
            string eleName = reader.LocalName;
            string propertyName = string.Empty;
            Type propertyType = null;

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
                            readerName = reader.LocalName;
                            if (nameHelper.IsProperty(nameof(NhMaxDeviation.MaxDeviation), readerName))
                            {
                                propertyName = nameof(NhMaxDeviation.MaxDeviation);
                                propertyType = typeof(double);
                                // Consumes the child through its end tag, so no extra Read follows
                                // a match.
                                readValue = reader.ReadElementContentAsString();
                                this.MaxDeviation = double.Parse(readValue, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty(nameof(NhMaxDeviation.Percentage), readerName))
                            {
                                propertyName = nameof(NhMaxDeviation.Percentage);
                                propertyType = typeof(bool);
                                readValue = reader.ReadElementContentAsString();
                                // bool.Parse ignores case, so both the True written by ToXml and a
                                // lowercase true are read. Empty content such as
                                // <Percentage></Percentage> fails and is reported as InvalidCast.
                                this.Percentage = bool.Parse(readValue);
                            }
                            else
                            {
                                // An unknown child element aborts the read with TagNotFound.
                                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), eleName, readerName, "", null, "", null);
                            }
                        }
                        else
                        {
                            // Self-closing children are skipped and leave their property
                            // unchanged.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == eleName)
                    {
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMaxDeviation reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reader exceptions propagate as they are. Parse or XML errors are wrapped as
                // InvalidCast with the element, the text and the target property.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }

                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), eleName, readerName, readValue, ex, propertyName, propertyType);
            }
        }

        /// <summary>
        /// Throws if the helper gives no class name. Otherwise it returns the full document with
        /// declaration and root.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMaxDeviation));
            string classname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder xmlstring = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(xmlstring))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string returnValue = xmlstring.ToString();
            if (string.IsNullOrWhiteSpace(returnValue))
            {
                return null;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes just the two child elements into the element the caller has open.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMaxDeviation));
            }

            writer.WriteStartElement(nameof(NhMaxDeviation.MaxDeviation));
            // The invariant culture keeps a dot as the decimal separator, which FromXml parses
            // back with the same culture.
            writer.WriteValue(this.MaxDeviation.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement(nameof(NhMaxDeviation.Percentage));
            // bool.ToString gives True or False, and bool.Parse accepts either on read.
            writer.WriteValue(this.Percentage.ToString());
            writer.WriteEndElement();
        }
    }
}
