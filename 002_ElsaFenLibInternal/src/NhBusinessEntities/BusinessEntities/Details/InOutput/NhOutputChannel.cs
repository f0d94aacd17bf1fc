/*
 * Holds an output-channel description made of one polymorphic Item (an analog or a digital output
 * channel object) and three unsigned numbers, with value equality and hand-written XML
 * round-tripping. FromXml(String) moves a reader onto the first element and passes it to
 * FromXml(XmlReader). That method walks the child elements up to the matching end tag and routes
 * each one by tag name through XmlNameHelper, handing Item children to the nested object's own
 * FromXml. ToXml() wraps the ToXml(XmlWriter) overload in a root element named by GetXmlClassname.
 * Exceptions other than NhXmlReaderException raised while reading are wrapped with the tag, text
 * and member being parsed.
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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OutputChannel")]
    public class NhOutputChannel : NhBaseEntity, IEquatable<NhOutputChannel>
    {
        /// <summary>
        /// Auto generated getter and setter of field "Item" which type is "Object".
        /// </summary>
        [XmlElement("AnalogOutputChannel", typeof(NhAnalogOutputChannel))]
        [XmlElement("DigitalOutputChannel", typeof(NhDigitalOutputChannel))]
        [XmlName(typeof(NhAnalogOutputChannel), "AnalogOutputChannel")]
        [XmlName(typeof(NhDigitalOutputChannel), "DigitalOutputChannel")]
        public Object Item { get; set; }

        /// <summary>
        /// Auto generated getter and setter of field "MaxSampleRate" which type is "uint".
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("MaxSampleRate")]
        public UInt32 MaxSampleRate { get; set; }

        /// <summary>
        /// Auto generated getter and setter of field "MinSampleRate" which type is "uint".
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("MinSampleRate")]
        public UInt32 MinSampleRate { get; set; }

        /// <summary>
        /// Auto generated getter and setter of field "PhysicalResolution" which type is "uint".
        /// </summary>
        [XmlElement]
        [CLSCompliant(false)]
        [XmlName("PhysicalResolution")]
        public UInt32 PhysicalResolution { get; set; }

        /// <summary>
        /// Tests if given object is null, address of objects are equal or all properties are equal.
        /// </summary>
        /// <param name="other">Other Object for test.</param>
        /// <returns>Returns true if equal or false if not.</returns>
        public Boolean Equals(NhOutputChannel other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Item is compared with the static object.Equals, so two null Items count as equal and
            // otherwise the Item's own Equals decides; the three numbers compare by value.
            return Equals(other.Item, this.Item) && other.MaxSampleRate == this.MaxSampleRate && other.MinSampleRate == this.MinSampleRate && other.PhysicalResolution == this.PhysicalResolution;
        }

        /// <summary>
        /// Test methods, which calls Equals(NhOutputChannel other) to test object equality.
        /// </summary>
        /// <param name="obj">Object to compare with</param>
        /// <returns>Returns true if equal or false if not.</returns>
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

            // The as cast yields null for any object that is not an NhOutputChannel, and the typed
            // overload turns that null into false.
            return Equals(obj as NhOutputChannel);
        }


        /// <summary>
        /// Shortcut function to get the HashCode.
        /// </summary>
        /// <returns>Returns the HashCode.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null Item contributes 0 instead of throwing.
                Int32 result = this.Item != null ? this.Item.GetHashCode() : 0;
                // Multiplication binds tighter than XOR, so each step is (result * 397) ^ field,
                // and unchecked lets the product wrap; e.g. null Item, MaxSampleRate 2,
                // MinSampleRate 1, PhysicalResolution 0 gives 0, then 2, then 794 ^ 1 = 795, then
                // 315615 ^ 0 = 315615.
                result = result * 397 ^ this.MaxSampleRate.GetHashCode();
                result = result * 397 ^ this.MinSampleRate.GetHashCode();
                result = result * 397 ^ this.PhysicalResolution.GetHashCode();
                return result;
            }
        }

        public override void FromXml(String xml)
        {
            // Null, empty or whitespace input leaves every property unchanged.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // A new reader starts before the first node, so this reads at least once and stops
                // on the first element whose local name is not "xml" in any letter case, or at end
                // of input.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhOutputChannel));
            // When the reader is not on an element, or the element is empty, nothing is read and
            // no property changes.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // startTag stays fixed to recognise the closing tag, while tagName, textValue,
                // memberName and memberType are updated per child so the catch block can report
                // what was being parsed.
                String tagName = reader.LocalName;
                String textValue = String.Empty;
                String startTag = reader.LocalName;
                String memberName = String.Empty;
                Type memberType = null;

                try
                {
                    // Steps off the start tag and past any whitespace so the loop begins on the
                    // first child node.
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
                                tagName = reader.LocalName;
                                if (nameHelper.IsProperty("Item", tagName))
                                {
                                    // The tag is mapped to one of the Item element names, and the
                                    // nested object reads from the child element onward; the loop
                                    // resumes wherever that call leaves the reader.
                                    switch (nameHelper.GetPropertyName("Item", tagName))
                                    {
                                        case "AnalogOutputChannel":
                                            // A fresh object replaces any earlier Item, so when
                                            // several channel elements appear the last one wins.
                                            this.Item = new NhAnalogOutputChannel();
                                            ((NhAnalogOutputChannel)this.Item).FromXml(reader);
                                            continue;
                                        case "DigitalOutputChannel":
                                            this.Item = new NhDigitalOutputChannel();
                                            ((NhDigitalOutputChannel)this.Item).FromXml(reader);
                                            continue;
                                        default:
                                            continue;
                                    }
                                }
                                if (nameHelper.IsProperty("MaxSampleRate", tagName))
                                {
                                    memberName = "MaxSampleRate";
                                    memberType = typeof(UInt32);
                                    // ReadElementContentAsString returns the text and moves the
                                    // reader past the child's end tag, which is why this branch
                                    // needs no extra Read.
                                    textValue = reader.ReadElementContentAsString();
                                    
                // UInt32.Parse throws for text such as "-1", "abc" or anything above 4294967295;
                // the catch block turns that into an InvalidCast NhXmlReaderException naming
                // MaxSampleRate.
                this.MaxSampleRate = UInt32.Parse(textValue);
                                }
                                else if (nameHelper.IsProperty("MinSampleRate", tagName))
                                {
                                    memberName = "MinSampleRate";
                                    memberType = typeof(UInt32);
                                    textValue = reader.ReadElementContentAsString();
                                    
                this.MinSampleRate = UInt32.Parse(textValue);
                                }
                                else if (nameHelper.IsProperty("PhysicalResolution", tagName))
                                {
                                    memberName = "PhysicalResolution";
                                    memberType = typeof(UInt32);
                                    textValue = reader.ReadElementContentAsString();
                                    
                this.PhysicalResolution = UInt32.Parse(textValue);
                                }
                                else
                                {
                                    // Any other non-empty child element stops parsing with
                                    // TagNotFound, which the catch block rethrows unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), startTag, tagName, "");
                                }
                            }
                            else
                            {
                                // Empty child elements such as <MinSampleRate/> are stepped over,
                                // so the matching property keeps its previous value.
                                reader.Read();
                            }
                            continue;
                        }

                        // Parsing ends on the closing tag of the starting element, and the reader
                        // is left positioned on that end tag.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == startTag)
                        {
                            return;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputChannel reached.");
                        }

                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // The reader's own exceptions pass through with their original kind and stack.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    // The wrapped exception carries the last tag, text, member name and type
                    // recorded before the failure.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), startTag, tagName, textValue, e, memberName, memberType);
                }
            }
        }

        public override String ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhOutputChannel));
            // The class name is checked before any writing, so a missing name throws without
            // producing partial output.
            String name = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(name))
            {
                throw new NhXmlReaderException(this.GetType(), name);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // The declaration is written as a processing instruction ahead of the root
                // element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            String xmlCode = sb.ToString();
            // An empty result is returned as null rather than an empty string.
            return String.IsNullOrWhiteSpace(xmlCode) ? null : xmlCode;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhOutputChannel));
            }
            // Element names are literals here, and the numbers are written as decimal text that
            // UInt32.Parse in FromXml reads back; FromXml accepts the children in any order.
            writer.WriteStartElement("MaxSampleRate");
            writer.WriteValue(this.MaxSampleRate.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("MinSampleRate");
            writer.WriteValue(this.MinSampleRate.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("PhysicalResolution");
            writer.WriteValue(this.PhysicalResolution.ToString());
            writer.WriteEndElement();
            // Only the two known channel types are written; a null Item or an object of any other
            // type writes nothing, so reading the output back leaves Item unchanged.
            if (this.Item is NhAnalogOutputChannel && this.Item != null)
            {
                // The wrapper element is written here and the nested ToXml fills in its children,
                // matching the element that FromXml passes to the nested FromXml.
                writer.WriteStartElement("AnalogOutputChannel");
                ((NhAnalogOutputChannel)this.Item).ToXml(writer);
                writer.WriteEndElement();
            }
            if (this.Item is NhDigitalOutputChannel && this.Item != null)
            {
                writer.WriteStartElement("DigitalOutputChannel");
                ((NhDigitalOutputChannel)this.Item).ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
