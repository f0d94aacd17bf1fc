/*
 * Stores one integer corner frequency, reads and writes it as XML, and compares instances by that
 * value. FromXml(string) moves a reader to the first element not named "xml" and passes it to
 * FromXml(XmlReader). That overload reads CornerFrequency out of the element and stops at its end
 * tag. ToXml() builds a whole document by opening a root element from XmlNameHelper and calling
 * ToXml(XmlWriter) for the child. Reader-side errors come back as NhXmlReaderException.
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
    /// Equality and hashing depend on CornerFrequency only.
    /// </summary>
    [Serializable, XmlType(Namespace = "http://schemas.example/synergia/")]
    [XmlName("SpecificationLowpass")]
    public class NhSpecificationLowpass : NhBaseEntity, IEquatable<NhSpecificationLowpass>
    {
        /// <summary>
        /// This plain int is always serialized, and an absent or self-closing input element keeps
        /// the previous value, 0 on a fresh instance. Besides the property name, XmlName also
        /// carries F_Corner.
        /// </summary>
        [XmlElement("CornerFrequency")]
        [XmlName("CornerFrequency", "F_Corner")]
        public int CornerFrequency {get; set;}


        /// <summary>
        /// Returns false for null and true for the same reference; otherwise the two frequencies
        /// decide.
        /// </summary>
        public bool Equals(NhSpecificationLowpass other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return other.CornerFrequency == this.CornerFrequency;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Any object not of this type becomes null through the as-cast and so compares
            // unequal.
            return Equals(obj as NhSpecificationLowpass);
        }

        public override int GetHashCode()
        {
            // An int hashes to its own value, so a frequency of 3000 gives 3000.
            return CornerFrequency.GetHashCode();
        }

        /// <summary>
        /// Deserializes all xml attributes from a string to the entity.
        /// </summary>
        /// <param name="xml">The raw xml.</param>
        public override void FromXml(string xml)
        {
            // Blank input leaves the entity untouched.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);

                // Skips every node until an element whose lowercased name is not "xml", or until
                // end of input. With a declaration in front of <SpecificationLowpass>, the reader
                // stops on that root.
                while (!((xmlReader.NodeType == XmlNodeType.Element) && !(string.Equals(xmlReader.LocalName.ToLower(), "xml")) || xmlReader.EOF))
                {
                    xmlReader.Read();
                }

                // Reaching end of input without an element makes this call return with nothing
                // changed.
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
            var helper = new XmlNameHelper(typeof(NhSpecificationLowpass));

            // Requires the reader on the container's start tag. Any other node, or an empty
            // container, means nothing is read.
            if ((reader.NodeType != XmlNodeType.Element) || (reader.IsEmptyElement)) return;

            var readerElementName = reader.LocalName;
            var valueToParse = String.Empty;

            // Only an end tag with this name ends the loop; other end tags are read past.
            var containingTagName = reader.LocalName;
            // These are filled before each conversion so the catch block can say which property
            // and text caused a failure.
            var propertyName = string.Empty;
            Type type = null;

            try
            {
                // Leaves the container's start tag, after which whitespace nodes are passed over.
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // An empty child like <CornerFrequency/> is skipped and the property keeps
                        // its value.
                        if (!reader.IsEmptyElement)
                        {
                            readerElementName = reader.LocalName;

                            // XmlNameHelper.IsProperty checks the element name against
                            // CornerFrequency. A different non-empty child throws TagNotFound.
                            if (helper.IsProperty("CornerFrequency", readerElementName))
                            {
                                propertyName = "CornerFrequency";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                // The read has already moved past the child's end tag. Int32.Parse
                                // rejects text such as "" or "12.5", and the catch reports that as
                                // InvalidCast.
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
                            if (reader.LocalName == containingTagName)
                            {
                                // Leaves the reader on the container's closing tag for any
                                // enclosing reader.
                                return;
                            }
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSpecificationLowpass reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // TagNotFound and other NhXmlReaderExceptions propagate as they are. Any other
                // exception is wrapped as InvalidCast with the context gathered above.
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
            var helper = new XmlNameHelper(typeof(NhSpecificationLowpass));
            // Throws when the helper yields a blank class name.
            var xmlClassname = helper.GetXmlClassname();

            if (String.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }

            // create string builder and create another writer to write into the stringbuilder
            var sb = new StringBuilder();
            string ret;

            // Disposal at the end of the using block flushes the writer into sb before sb is read.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // The root element is written here because ToXml(writer) writes children only.
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // the result
            ret = sb.ToString();

            // Blank text is returned as null.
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
                nameHelper = new XmlNameHelper(typeof(NhSpecificationLowpass));
            }

            // Writes only CornerFrequency, unconditionally, inside whatever element the caller has
            // opened.
            writer.WriteStartElement("CornerFrequency");
            writer.WriteValue(CornerFrequency.ToString());
            writer.WriteEndElement();
        }

    }
}
