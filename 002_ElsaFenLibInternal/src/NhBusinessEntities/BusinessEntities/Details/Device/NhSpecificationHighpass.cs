/*
 * Holds a single integer corner frequency, converts it to and from a small XML fragment, and gives
 * value equality over that one field. FromXml(string) moves a reader onto the first real element
 * and passes it to FromXml(XmlReader). That overload treats the element as the container and reads
 * its CornerFrequency child. ToXml() opens a root element named through XmlNameHelper, lets
 * ToXml(XmlWriter) write the child, and then closes the root. Failures inside the reader-based
 * parse are reported as NhXmlReaderException.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// Instances compare by CornerFrequency alone, so two objects with the same frequency are equal
    /// and hash alike.
    /// </summary>
    [Serializable, XmlType(Namespace = "http://schemas.example/synergia/")]
    [XmlName("SpecificationHighpass")]
    public class NhSpecificationHighpass : NhBaseEntity, IEquatable<NhSpecificationHighpass>
    {
        /// <summary>
        /// This int is not nullable, so ToXml always writes it. An absent or self-closing element
        /// in the input leaves the current value, which is 0 on a new instance. The XmlName
        /// attribute also lists F_Corner beside the property name.
        /// </summary>
        [XmlElement("CornerFrequency")]
        [XmlName("CornerFrequency", "F_Corner")]
        public int CornerFrequency {get; set;}


        /// <summary>
        /// Null is never equal, the same reference always is, and otherwise only the frequency
        /// decides.
        /// </summary>
        public bool Equals(NhSpecificationHighpass other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return other.CornerFrequency == this.CornerFrequency;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The as-cast yields null for any other type, so such objects reach the typed
            // overload's null check and compare unequal.
            return Equals(obj as NhSpecificationHighpass);
        }

        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the value itself, so a frequency of 100 hashes to 100.
            // This stays consistent with Equals, which looks at the same single field.
            return CornerFrequency.GetHashCode();
        }

        /// <summary>
        /// Deserializes all xml attributes from a string to the entity.
        /// </summary>
        /// <param name="xml">The raw xml.</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input is ignored, and the entity keeps its current
            // values.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);

                // Reads past the declaration, comments and whitespace until the reader is on an
                // element whose lowercased name is not "xml", or until input ends. For <?xml
                // version="1.0"?><SpecificationHighpass>…, it stops on SpecificationHighpass. The
                // root's name is not compared with the class.
                while (!((xmlReader.NodeType == XmlNodeType.Element) && !(string.Equals(xmlReader.LocalName.ToLower(), "xml")) || xmlReader.EOF))
                {
                    xmlReader.Read();
                }

                // At end of input the reader is not on an element, so this call returns without
                // changes.
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Deserializes all xml attributes from a xml reader to the entity.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <exception cref="NhXmlReaderException"></exception>
        public override void FromXml(XmlReader reader)
        {
            //helper only for property name validation
            var helper = new XmlNameHelper(typeof(NhSpecificationHighpass));

            // Precondition: the reader sits on the container's start tag. Any other node, or a
            // self-closing container, leaves every property as it is.
            if ((reader.NodeType != XmlNodeType.Element) || (reader.IsEmptyElement)) return;

            var readerElementName = reader.LocalName;
            var valueToParse = String.Empty;

            // The container name is the only stop marker: the loop returns on an end tag with this
            // name and steps over any other end tag.
            var containingTagName = reader.LocalName;
            // propertyName, type and valueToParse are set before each parse so the catch block can
            // report which field and which text failed.
            var propertyName = string.Empty;
            Type type = null;

            try
            {
                // Steps off the container's start tag; any whitespace nodes after it are skipped
                // next.
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Self-closing children carry no text and are stepped over, leaving the
                        // matching property unchanged.
                        if (!reader.IsEmptyElement)
                        {
                            readerElementName = reader.LocalName;

                            // XmlNameHelper.IsProperty decides whether this element name belongs
                            // to CornerFrequency. Any other non-empty child fails with
                            // TagNotFound.
                            if (helper.IsProperty("CornerFrequency", readerElementName))
                            {
                                propertyName = "CornerFrequency";
                                type = typeof(int);
                                // ReadElementContentAsString returns the text and moves past the
                                // child's end tag, so the loop resumes at the next sibling.
                                // Int32.Parse throws on text such as "" (from
                                // <CornerFrequency></CornerFrequency>) or "1e3", and the catch
                                // turns that into InvalidCast.
                                valueToParse = reader.ReadElementContentAsString();
                                this.CornerFrequency = Int32.Parse(valueToParse);
                            }
                            else throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(),
                                containingTagName, readerElementName ?? "");

                        }
                        else reader.Read();
                    }
                    else
                    {
                        if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            // Returns with the reader on the container's end tag, not past it, so
                            // an enclosing parser sees that tag next.
                            if (reader.LocalName == containingTagName)
                            {
                                return;
                            }
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSpecificationHighpass reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // An NhXmlReaderException such as TagNotFound passes through unchanged. Any other
                // exception, for example a FormatException or XmlException, is wrapped as
                // InvalidCast with the container, element, raw text, property and target type.
                if (ex is NhXmlReaderException)
                    throw;
                else throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(),
                    containingTagName, readerElementName, valueToParse, ex, propertyName, type
                );
            }
        }

        /// <summary>
        /// Serializes all xml attributes from the entity to a string.
        /// </summary>
        /// <returns>The raw xml.</returns>
        public override string ToXml()
        {
            //helper only for class name extraction
            var helper = new XmlNameHelper(typeof(NhSpecificationHighpass));
            // A blank class name throws before any output is built.
            var xmlClassname = helper.GetXmlClassname();

            if (String.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }

            // create string builder and create another writer to write into the stringbuilder
            var sb = new StringBuilder();
            string ret;

            // Disposing the writer at the end of the using block flushes it into sb before sb is
            // read.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // ToXml(writer) writes only children, so the root element is opened here and
                // closed after it.
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // the result
            ret = sb.ToString();

            // Blank output is returned as null rather than as an empty string.
            if (String.IsNullOrWhiteSpace(ret)) return null;

            return ret;
        }

        /// <summary>
        /// Serializes all xml attributes from the entity to a XmlWriter.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhSpecificationHighpass));
            }

            // Writes just the child element; the caller owns the surrounding tags. The value is
            // always written, including 0.
            writer.WriteStartElement("CornerFrequency");
            writer.WriteValue(CornerFrequency.ToString());
            writer.WriteEndElement();
        }

    }
}
