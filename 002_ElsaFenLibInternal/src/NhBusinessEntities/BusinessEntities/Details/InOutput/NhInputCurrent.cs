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
    /// <summary>
    /// Value record for one input's current range. Two instances are equal exactly when their Range
    /// values are equal, and the hash code follows the same rule.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("InputCurrent")]
    public class NhInputCurrent : NhBaseEntity, IEquatable<NhInputCurrent>
    {
        /// <summary>
        /// Auto generated getter and setter of field "Range" which type is "InputCurrentRange".
        /// </summary>
        [XmlElement]
        [XmlName("Range")]
        public InputCurrentRange Range { get; set; }

        /// <summary>
        /// Tests if given object is null, address of objects are equal or all properties are equal.
        /// </summary>
        /// <param name="other">Other Object for test.</param>
        /// <returns>Returns true if equal or false if not.</returns>
        public Boolean Equals(NhInputCurrent other)
        {
            // A null argument is never equal, so callers may pass null without a check.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Range is an enum, so this compares the boxed values by value. Two separate instances
            // with the same range are equal.
            return Equals(other.Range, Range);
        }

        /// <summary>
        /// Test methods, which calls Equals(NhInputCurrent other) to test object equality.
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

            // An object of any other type becomes null here and so compares unequal.
            return Equals(obj as NhInputCurrent);
        }


        /// <summary>
        /// Shortcut function to get the HashCode.
        /// </summary>
        /// <returns>Returns the HashCode.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes only Range, matching Equals, so equal instances always give the same
                // hash.
                return this.Range.GetHashCode();
            }
        }

        /// <summary>
        /// To make objects of this class deserializeable from a xml string.
        /// </summary>
        /// <param name="xml">The xml formatted string including all fields of this specific class.</param>
        public override void FromXml(String xml)
        {
            // Null, empty or whitespace input returns without touching the instance, so Range
            // keeps its current value.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Skips the XML declaration, comments and whitespace so the reader rests on the
                // root element before parsing. If no element exists, it stops at end of file.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// To make objects of this class deserializeable from a xml string.
        /// </summary>
        /// <param name="reader">XML reader.</param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhInputCurrent));
            // An empty root such as <InputCurrent/> reads nothing, so Range keeps its prior value.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                String tagName = reader.LocalName;
                String textValue = String.Empty;
                String startTag = reader.LocalName;
                String memberName = String.Empty;
                Type memberType = null;

                try
                {
                    // Moves past the root start tag, so the loop below sees only children and the
                    // closing tag.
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
                                if (nameHelper.IsProperty("Range", tagName))
                                {
                                    memberName = "Range";
                                    memberType = typeof(InputCurrentRange);
                                    // This reads the text and also moves the reader past the
                                    // child's end tag, so no extra Read is needed before the next
                                    // loop pass.
                                    textValue = reader.ReadElementContentAsString();
                                    
                // Maps the XML name back to the enum member. A name with no match fails and is
                // reported as InvalidCast in the catch below.
                this.Range = nameHelper.GetEnumMember<InputCurrentRange>(textValue);
                                }
                                else
                                {
                                    // An unknown child element is rejected rather than skipped, so
                                    // the accepted layout is exactly the one ToXml writes.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), startTag, tagName, "");
                                }
                            }
                            else
                            {
                                // An empty child element is skipped and leaves the property
                                // unchanged.
                                reader.Read();
                            }
                            continue;
                        }

                        // Parsing ends at the first end tag whose local name matches the root,
                        // leaving the reader on that tag.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == startTag)
                        {
                            return;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputCurrent reached.");
                        }

                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // Exceptions already in reader form pass through unchanged, so TagNotFound is
                    // not rewrapped as InvalidCast.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Wraps any other failure together with the last tag, text, member name and
                    // member type, for diagnosis.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), startTag, tagName, textValue, e, memberName, memberType);
                }
            }
        }

        /// <summary>
        /// Converts all fields of this instance to xml formatted string. 
        /// </summary>
        /// <returns>Xml formatted string including all fields of this specific class.</returns>
        public override String ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhInputCurrent));
            String name = nameHelper.GetXmlClassname();
            // Without an XML class name no root element can be written, so this fails early.
            if (String.IsNullOrWhiteSpace(name))
            {
                throw new NhXmlReaderException(this.GetType(), name);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Writes only the child elements. The root element is opened and closed around
                // this call.
                this.ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            String xmlCode = sb.ToString();
            // Returns null instead of an empty string when nothing was written.
            return String.IsNullOrWhiteSpace(xmlCode) ? null : xmlCode;
        }

        /// <summary>
        /// Writes all fields of this instance to the given xml writer.
        /// </summary>
        /// <param name="writer">XML writer.</param>
        /// <param name="nameHelper">Helper for the xml names of this class.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Callers may omit the helper. One is then built for this type.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhInputCurrent));
            }
            writer.WriteStartElement("Range");
            // Writes the enum's XML name rather than its C# name, so FromXml can map it back with
            // GetEnumMember.
            writer.WriteValue(nameHelper.GetEnumXmlName<InputCurrentRange>(this.Range.ToString()));
            writer.WriteEndElement();
        }
    }
}
