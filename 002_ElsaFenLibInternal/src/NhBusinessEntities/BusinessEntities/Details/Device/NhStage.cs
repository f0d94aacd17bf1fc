/*
 * Describes one stage through a coefficient string and nine integer parameters, three of them
 * optional, with XML conversion and value equality over every field. FromXml(string) moves a
 * reader onto the first real element and hands it to FromXml(XmlReader). That overload treats the
 * element as the container and fills properties from its children, in any order, until the
 * matching end tag. ToXml() opens a root element named through XmlNameHelper, and ToXml(XmlWriter)
 * writes the children in declaration order, skipping optional values that are null. Parse failures
 * while reading are reported as NhXmlReaderException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// Two stages are equal only when all ten properties match.
    /// </summary>
    [Serializable, XmlType(Namespace = "http://schemas.example/synergia/")]
    [XmlName("Stage")]
    public class NhStage : NhBaseEntity, IEquatable<NhStage>
    {
        /// <summary>
        /// The coefficients stay as raw text; FromXml stores the element content without parsing
        /// it.
        /// </summary>
        [XmlElement("Coefficients")]
        [XmlName("Coefficients")]
        public string Coefficients {get; set;}
        /// <summary>
        /// Decimation, Delay, Interpolation, Length, Passband1 and Stopband1 are plain ints. ToXml
        /// always writes them, and when present in input they must parse as Int32; an element with
        /// empty text fails with InvalidCast.
        /// </summary>
        [XmlElement("Decimation")]
        [XmlName("Decimation")]
        public int Decimation {get; set;}
        [XmlElement("Delay")]
        [XmlName("Delay")]
        public int Delay {get; set;}
        /// <summary>
        /// Id, Passband2 and Stopband2 are optional. Null values are not written, and
        /// whitespace-only element text reads back as null.
        /// </summary>
        [XmlElement("Id")]
        [XmlName("Id")]
        public System.Nullable<int> Id {get; set;}
        [XmlElement("Interpolation")]
        [XmlName("Interpolation")]
        public int Interpolation {get; set;}
        [XmlElement("Length")]
        [XmlName("Length")]
        public int Length {get; set;}
        [XmlElement("Passband1")]
        [XmlName("Passband1")]
        public int Passband1 {get; set;}
        [XmlElement("Passband2")]
        [XmlName("Passband2")]
        public System.Nullable<int> Passband2 {get; set;}
        [XmlElement("Stopband1")]
        [XmlName("Stopband1")]
        public int Stopband1 {get; set;}
        [XmlElement("Stopband2")]
        [XmlName("Stopband2")]
        public System.Nullable<int> Stopband2 {get; set;}


        public bool Equals(NhStage other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // The two-argument object.Equals treats two null coefficient strings as equal and
            // otherwise compares strings by content. The nullable fields use Nullable.Equals,
            // where null matches only null.
            return Equals(other.Coefficients, this.Coefficients)
                && other.Decimation == this.Decimation
                && other.Delay == this.Delay
                && other.Id.Equals(this.Id)
                && other.Interpolation == this.Interpolation
                && other.Length == this.Length
                && other.Passband1 == this.Passband1
                && other.Passband2.Equals(this.Passband2)
                && other.Stopband1 == this.Stopband1
                && other.Stopband2.Equals(this.Stopband2);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The as-cast turns objects of other types into null, so they compare unequal.
            return Equals(obj as NhStage);
        }

        public override int GetHashCode()
        {
            // unchecked allows the repeated multiply-by-397 to wrap on overflow instead of
            // throwing when arithmetic is checked.
            unchecked
            {
                // A null Coefficients contributes 0. Each later field is mixed in as result*397
                // XOR field. Example: Coefficients null, Decimation 2 and Delay 3 give 0*397^2 =
                // 2, then 2*397^3 = 794^3 = 793.
                var result = Coefficients != null ? Coefficients.GetHashCode() : 0;
                result = (result * 397) ^ Decimation;
                result = (result * 397) ^ Delay;
                // GetValueOrDefault maps null to 0, so a null and a 0 optional value hash the
                // same; Equals still keeps them apart.
                result = (result * 397) ^ Id.GetValueOrDefault();
                result = (result * 397) ^ Interpolation;
                result = (result * 397) ^ Length;
                result = (result * 397) ^ Passband1;
                result = (result * 397) ^ Passband2.GetValueOrDefault();
                result = (result * 397) ^ Stopband1;
                result = (result * 397) ^ Stopband2.GetValueOrDefault();
                return result;
            }
        }

        /// <summary>
        /// Deserializes all xml attributes from a string to the entity.
        /// </summary>
        /// <param name="xml">The raw xml.</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml)) return;

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);

                // Advances until the reader is on an element whose lowercased name is not "xml",
                // or until input ends. This passes over a leading declaration and whitespace. The
                // root's name is not compared with the class.
                while (!((xmlReader.NodeType == XmlNodeType.Element) && !(string.Equals(xmlReader.LocalName.ToLower(), "xml")) || xmlReader.EOF))
                {
                    xmlReader.Read();
                }

                // At end of input the reader is not on an element, so this call returns without
                // effect.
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
            var helper = new XmlNameHelper(typeof(NhStage));

            // Precondition: the reader is on the container's start tag. Any other node, or a
            // self-closing container, leaves the stage as it is.
            if ((reader.NodeType != XmlNodeType.Element) || (reader.IsEmptyElement)) return;

            var readerElementName = reader.LocalName;
            var valueToParse = String.Empty;

            // Only an end tag carrying this name stops the loop.
            var containingTagName = reader.LocalName;
            // propertyName, type and valueToParse live outside the try and are set before each
            // conversion, so the catch block can name the failing field and its text.
            var propertyName = string.Empty;
            Type type = null;

            try
            {
                // Moves off the container's start tag; whitespace nodes after it are skipped next.
                reader.Read();

                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // A self-closing child such as <Id/> or <Coefficients/> is stepped over
                        // and keeps the previous value. It does not reset an optional field to
                        // null.
                        if (!reader.IsEmptyElement)
                        {
                            readerElementName = reader.LocalName;

                            // Names are tried in turn through XmlNameHelper.IsProperty. A
                            // non-empty child matching none of the ten fails with TagNotFound.
                            if (helper.IsProperty("Coefficients", readerElementName))
                            {
                                propertyName = "Coefficients";
                                type = typeof(string);
                                // ReadElementContentAsString returns the element text and moves
                                // past its end tag, so the next loop pass starts at the following
                                // sibling.
                                valueToParse = reader.ReadElementContentAsString();
                                // The text is stored as is, so <Coefficients></Coefficients> gives
                                // an empty string while a self-closing tag changes nothing.
                                this.Coefficients = valueToParse;
                            }
                            else if (helper.IsProperty("Decimation", readerElementName))
                            {
                                propertyName = "Decimation";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                // Int32.Parse throws on text such as "" or "2.5"; the catch
                                // reports it as InvalidCast for Decimation with type int.
                                this.Decimation = Int32.Parse(valueToParse);
                            }
                            else if (helper.IsProperty("Delay", readerElementName))
                            {
                                propertyName = "Delay";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Delay = Int32.Parse(valueToParse);
                            }
                            else if (helper.IsProperty("Id", readerElementName))
                            {
                                propertyName = "Id";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                // Whitespace-only content sets Id to null; any other text must
                                // parse as Int32, so "7" gives 7 and "x" throws.
                                this.Id = !string.IsNullOrWhiteSpace(valueToParse) ? Int32.Parse(valueToParse) : (System.Nullable<int>)null;
                            }
                            else if (helper.IsProperty("Interpolation", readerElementName))
                            {
                                propertyName = "Interpolation";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Interpolation = Int32.Parse(valueToParse);
                            }
                            else if (helper.IsProperty("Length", readerElementName))
                            {
                                propertyName = "Length";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Length = Int32.Parse(valueToParse);
                            }
                            else if (helper.IsProperty("Passband1", readerElementName))
                            {
                                propertyName = "Passband1";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Passband1 = Int32.Parse(valueToParse);
                            }
                            else if (helper.IsProperty("Passband2", readerElementName))
                            {
                                propertyName = "Passband2";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                // Whitespace-only content gives null here too, so an element
                                // present but blank clears Passband2, whereas an absent element
                                // keeps it.
                                this.Passband2 = !string.IsNullOrWhiteSpace(valueToParse) ? Int32.Parse(valueToParse) : (System.Nullable<int>)null;
                            }
                            else if (helper.IsProperty("Stopband1", readerElementName))
                            {
                                propertyName = "Stopband1";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Stopband1 = Int32.Parse(valueToParse);
                            }
                            else if (helper.IsProperty("Stopband2", readerElementName))
                            {
                                propertyName = "Stopband2";
                                type = typeof(int);
                                valueToParse = reader.ReadElementContentAsString();
                                this.Stopband2 = !string.IsNullOrWhiteSpace(valueToParse) ? Int32.Parse(valueToParse) : (System.Nullable<int>)null;
                            }
                            else throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(),
                                containingTagName, readerElementName ?? "");

                        }
                        else reader.Read();
                    }
                    else
                    {
                        // End tags belonging to other elements are read past; only the container's
                        // own end tag returns.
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
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhStage reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // An existing NhXmlReaderException is rethrown unchanged. Anything else, such as a
                // FormatException or XmlException, is wrapped as InvalidCast with the container,
                // element, text, property and type.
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
            var helper = new XmlNameHelper(typeof(NhStage));
            // A blank class name throws before any output is produced.
            var xmlClassname = helper.GetXmlClassname();

            if (String.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }

            // create string builder and create another writer to write into the stringbuilder
            var sb = new StringBuilder();
            string ret;

            // Disposing the writer at the end of the using block flushes it into sb before
            // ToString.
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // The root element is opened here and closed after the call, because ToXml(writer)
                // writes only children.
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
                nameHelper = new XmlNameHelper(typeof(NhStage));
            }

            // Children are written in declaration order; FromXml does not rely on that order.
            // Unlike the optional ints, Coefficients has no presence check, so its element is
            // always opened.
            writer.WriteStartElement("Coefficients");
            writer.WriteValue(Coefficients);
            writer.WriteEndElement();

            writer.WriteStartElement("Decimation");
            // Required ints are written even when 0, so a round trip through ToXml and FromXml
            // restores them exactly.
            writer.WriteValue(Decimation.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Delay");
            writer.WriteValue(Delay.ToString());
            writer.WriteEndElement();

            // A null Id writes no element. Reading that output into an existing stage therefore
            // keeps its old Id instead of clearing it.
            if (this.Id.HasValue)
            {
                writer.WriteStartElement("Id");
                writer.WriteValue(this.Id.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Interpolation");
            writer.WriteValue(Interpolation.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Length");
            writer.WriteValue(Length.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Passband1");
            writer.WriteValue(Passband1.ToString());
            writer.WriteEndElement();

            // Passband2 is written only when it has a value, in the same way as Id.
            if (this.Passband2.HasValue)
            {
                writer.WriteStartElement("Passband2");
                writer.WriteValue(this.Passband2.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Stopband1");
            writer.WriteValue(Stopband1.ToString());
            writer.WriteEndElement();

            // Stopband2 follows the same rule and is the last child written.
            if (this.Stopband2.HasValue)
            {
                writer.WriteStartElement("Stopband2");
                writer.WriteValue(this.Stopband2.Value.ToString());
                writer.WriteEndElement();
            }
        }

    }
}
