/*
 * Holds three optional flags and converts them to and from an XML fragment, with value equality
 * over all three. FromXml(string) moves a reader onto the first real element and hands it to
 * FromXml(XmlReader). That overload reads child elements in any order until the container's
 * matching end tag. ToXml() opens a root element named through XmlNameHelper and lets
 * ToXml(XmlWriter) write one child for each flag that has a value. Reader-side failures surface as
 * NhXmlReaderException.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// Two instances are equal when each of the three flags matches, with null matching only null.
    /// </summary>
    [Serializable, XmlType(Namespace = "http://schemas.example/synergia/")]
    [XmlName("SpecificationIntendedUse")]
    public class NhSpecificationIntendedUse : NhBaseEntity, IEquatable<NhSpecificationIntendedUse>
    {
        /// <summary>
        /// Each flag has three states: true, false or unset. Unset flags are left out of ToXml
        /// output, and whitespace-only element text reads back as null.
        /// </summary>
        [XmlElement("Demodulation")]
        [XmlName("Demodulation")]
        public System.Nullable<bool> Demodulation {get; set;}
        [XmlElement("DigitalInput")]
        [XmlName("DigitalInput")]
        public System.Nullable<bool> DigitalInput {get; set;}
        [XmlElement("Raw")]
        [XmlName("Raw")]
        public System.Nullable<bool> Raw {get; set;}


        public bool Equals(NhSpecificationIntendedUse other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Nullable<bool>.Equals treats two nulls as equal and null against a value as unequal.
            // Null and false therefore stay distinct here, even though they hash alike.
            return other.Demodulation.Equals(this.Demodulation)
                && other.DigitalInput.Equals(this.DigitalInput)
                && other.Raw.Equals(this.Raw);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The as-cast gives null for other types, so those objects land in the typed
            // overload's null check and compare unequal.
            return Equals(obj as NhSpecificationIntendedUse);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing when the
            // build checks arithmetic.
            unchecked
            {
                // A null flag contributes 0, the same as false, because false hashes to 0 and true
                // to 1; Equals still tells them apart. Example: Demodulation true, DigitalInput
                // null and Raw true give 1, then 1*397^0 = 397, then 397*397^1 = 157609^1 =
                // 157608.
                var result = Demodulation.HasValue ? Demodulation.Value.GetHashCode() : 0;
                result = (result * 397) ^ (DigitalInput.HasValue ? DigitalInput.Value.GetHashCode() : 0);
                result = (result * 397) ^ (Raw.HasValue ? Raw.Value.GetHashCode() : 0);
                return result;
            }
        }

        /// <summary>
        /// Deserializes all xml attributes from a string to the entity.
        /// </summary>
        /// <param name="xml">The raw xml.</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input changes nothing.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);

                // Reads until the reader is on an element whose lowercased name is not "xml", or
                // until input ends. This passes over a leading declaration and whitespace. The
                // root's name is not checked against the class.
                while (!((xmlReader.NodeType == XmlNodeType.Element) && !(string.Equals(xmlReader.LocalName.ToLower(), "xml")) || xmlReader.EOF))
                {
                    xmlReader.Read();
                }

                // If input ended first, the reader is not on an element and this call returns
                // without effect.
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
            var helper = new XmlNameHelper(typeof(NhSpecificationIntendedUse));

            // Precondition: the reader sits on the container's start tag. Otherwise, or for a
            // self-closing container, no property changes.
            if ((reader.NodeType != XmlNodeType.Element) || (reader.IsEmptyElement)) return;

            var readerElementName = reader.LocalName;
            var valueToParse = String.Empty;

            // The loop ends only on an end tag carrying this name; end tags of other elements are
            // stepped over.
            var containingTagName = reader.LocalName;
            // propertyName, type and valueToParse are kept outside the try so the catch block can
            // name the field and text that failed.
            var propertyName = string.Empty;
            Type type = null;

            try
            {
                // Moves off the container's start tag before whitespace nodes are skipped.
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // A self-closing child such as <Raw/> is stepped over and does not reset
                        // the flag to null.
                        if (!reader.IsEmptyElement)
                        {
                            readerElementName = reader.LocalName;

                            // Each name is tried in turn through XmlNameHelper.IsProperty. A
                            // non-empty child matching none of the three fails with TagNotFound.
                            if (helper.IsProperty("Demodulation", readerElementName))
                            {
                                propertyName = "Demodulation";
                                type = typeof(bool);
                                // ReadElementContentAsString leaves the reader after the child's
                                // end tag, so the next loop pass sees the following sibling.
                                valueToParse = reader.ReadElementContentAsString();
                                // Whitespace-only text gives null. Otherwise bool.Parse accepts
                                // True or False in any letter case, so the output of ToXml reads
                                // back. Text such as 1 or yes throws and is wrapped as
                                // InvalidCast.
                                this.Demodulation = !string.IsNullOrWhiteSpace(valueToParse) ? bool.Parse(valueToParse) : (System.Nullable<bool>)null;
                            }
                            else if (helper.IsProperty("DigitalInput", readerElementName))
                            {
                                propertyName = "DigitalInput";
                                type = typeof(bool);
                                valueToParse = reader.ReadElementContentAsString();
                                this.DigitalInput = !string.IsNullOrWhiteSpace(valueToParse) ? bool.Parse(valueToParse) : (System.Nullable<bool>)null;
                            }
                            else if (helper.IsProperty("Raw", readerElementName))
                            {
                                propertyName = "Raw";
                                type = typeof(bool);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Raw = !string.IsNullOrWhiteSpace(valueToParse) ? bool.Parse(valueToParse) : (System.Nullable<bool>)null;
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
                                // The reader is left on the container's end tag, so an enclosing
                                // parser sees that tag next.
                                return;
                            }
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhSpecificationIntendedUse reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // An existing NhXmlReaderException is rethrown as is, so TagNotFound is not
                // relabelled. Anything else becomes InvalidCast carrying the container, element,
                // text, property and type.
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
            var helper = new XmlNameHelper(typeof(NhSpecificationIntendedUse));
            // A blank class name throws before a writer is created.
            var xmlClassname = helper.GetXmlClassname();

            if (String.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }

            // create string builder and create another writer to write into the stringbuilder
            var sb = new StringBuilder();
            string ret;

            // The using block disposes the writer, which flushes it into sb before ToString.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // ToXml(writer) emits only child elements, so the root must be opened here and
                // closed afterwards.
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // the result
            ret = sb.ToString();

            // Blank output comes back as null.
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
                nameHelper = new XmlNameHelper(typeof(NhSpecificationIntendedUse));
            }

            // A flag without a value writes no element. Reading that output into an existing
            // instance therefore keeps its old flag rather than setting it to null.
            if (this.Demodulation.HasValue)
            {
                writer.WriteStartElement("Demodulation");
                // bool.ToString yields True or False, both of which bool.Parse reads back.
                writer.WriteValue(this.Demodulation.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.DigitalInput.HasValue)
            {
                writer.WriteStartElement("DigitalInput");
                writer.WriteValue(this.DigitalInput.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.Raw.HasValue)
            {
                writer.WriteStartElement("Raw");
                writer.WriteValue(this.Raw.Value.ToString());
                writer.WriteEndElement();
            }
        }

    }
}
