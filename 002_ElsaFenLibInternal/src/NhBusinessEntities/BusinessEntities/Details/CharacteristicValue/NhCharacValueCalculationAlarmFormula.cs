/*
 * Holds a main alarm formula and a pre-alarm formula as plain strings and converts them to and
 * from XML by hand. ToXml() writes an XML declaration and a root element named by XmlNameHelper,
 * then lets ToXml(writer) add one child element per formula inside it. FromXml(string) skips past
 * the declaration and hands the reader, now on the root element, to FromXml(reader), which walks
 * the children until it reaches the root's end tag. The two Equals overloads and GetHashCode use
 * the same pair of strings, so equal instances also hash alike.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    [Serializable]
    [XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("CharacValueCalculationAlarmFormula")]
    public class NhCharacValueCalculationAlarmFormula : NhBaseEntity, IEquatable<NhCharacValueCalculationAlarmFormula>
    {
        [XmlElement]
        [XmlName("MainAlarmFormula")]
        public string MainAlarmFormula { get; set; }

        [XmlElement]
        [XmlName("PreAlarmFormula")]
        public string PreAlarmFormula { get; set; }

        /// <summary>
        /// Two instances are equal when both formulas match by string value; static object.Equals
        /// treats two nulls as equal, so two instances with no formulas set are equal.
        /// </summary>
        public bool Equals(NhCharacValueCalculationAlarmFormula other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                //Same object
                return true;
            }
            return Equals(other.MainAlarmFormula, MainAlarmFormula) && Equals(other.PreAlarmFormula, PreAlarmFormula);
        }

        /// <summary>
        /// A non-null object of another type becomes null through the as cast and so compares
        /// unequal in the typed overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                //Same object
                return true;
            }
            return Equals(obj as NhCharacValueCalculationAlarmFormula);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (main hash * 397) ^ (pre hash); a
            // null formula contributes 0, which keeps the hash consistent with Equals when
            // formulas are null.
            return (MainAlarmFormula?.GetHashCode() ?? 0) * 397 ^ (PreAlarmFormula?.GetHashCode() ?? 0);
        }

        /// <summary>
        /// A null, empty or whitespace-only string leaves both properties unchanged instead of
        /// raising an error.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // Steps past the XML declaration and any other non-element nodes to the first
                // element not named "xml" in any letter case; if there is none, the reader reaches
                // EOF and FromXml(reader) returns at once because the current node is not an
                // element.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationAlarmFormula));

            // The reader must be on this entity's start tag; on any other node, or on a
            // self-closing tag, the method returns and both properties keep their previous values.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }
            string localName = reader.LocalName;
            string strValue = string.Empty;
            // The root tag name is kept so the loop can stop at the matching end tag, while
            // localName changes with each child and is used in error reports.
            string myLocalName = reader.LocalName;
            string memberName = string.Empty;
            Type expectedMemberType = null;

            try
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }
                // Child elements may come in any order, and a repeated element overwrites the
                // earlier value. When the loop ends, the reader is still on the root end tag, so
                // an enclosing parser can continue from there.
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        localName = reader.LocalName;
                        // This parser has no skip for self-closing children, so an empty formula
                        // element goes to ReadElementContentAsString, which returns an empty
                        // string for it.
                        if (nameHelper.IsProperty("MainAlarmFormula", localName))
                        {
                            memberName = "MainAlarmFormula";
                            expectedMemberType = typeof(string);
                            // ReadElementContentAsString consumes the whole child, including its
                            // end tag, so the loop goes on at the next node without an extra Read.
                            strValue = reader.ReadElementContentAsString();
                            MainAlarmFormula = strValue;
                        }
                        else
                        {
                            if (nameHelper.IsProperty("PreAlarmFormula", localName))
                            {
                                memberName = "PreAlarmFormula";
                                expectedMemberType = typeof(string);
                                strValue = reader.ReadElementContentAsString();
                                PreAlarmFormula = strValue;
                            }
                            else
                            {
                                // Any child name that the helper does not map to a property stops
                                // parsing with TagNotFound, reporting both the root name and the
                                // unexpected name.
                                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), myLocalName, localName);
                            }
                        }
                    }
                    else
                    {
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == myLocalName)
                        {
                            break;
                        }
                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + GetType().FullName + " reached.");
                        }
                        reader.Read();
                    }
                }
            }
            catch (Exception e)
            {
                // Errors already of this library's reader type pass through unchanged. Anything
                // else, such as an XmlException from malformed content, is wrapped as InvalidCast
                // along with the member, the raw text and the expected type that were being read
                // last.
                if (e is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), myLocalName, localName, strValue, e, memberName, expectedMemberType);
            }
        }

        /// <summary>
        /// Builds a standalone document: an XML declaration followed by the helper's root element
        /// around the two formula children. A blank result becomes null.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationAlarmFormula));

            string classname = nameHelper.GetXmlClassname();
            // Without a class name from the helper there is no root element to write, so the
            // method throws before creating a writer.
            if (string.IsNullOrWhiteSpace(classname))
            {
                throw new NhXmlReaderException(GetType(), classname);
            }

            StringBuilder sb = new StringBuilder();
            // Disposing the writer flushes its output into the StringBuilder, which is why the
            // text is read only after the using block.
            using (XmlWriter xw = XmlWriter.Create(sb))
            {
                //write header
                xw.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xw.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(xw);
                xw.WriteEndElement();
                xw.WriteEndDocument();
            }
            return string.IsNullOrWhiteSpace(sb.ToString()) ? null : sb.ToString();
        }

        /// <summary>
        /// Writes only the child elements; the caller must already have opened the enclosing
        /// element and must close it afterwards. The element names here are fixed strings and are
        /// not looked up through the helper.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationAlarmFormula));
            }
            writer.WriteStartElement("MainAlarmFormula");
            writer.WriteValue(MainAlarmFormula);
            writer.WriteEndElement();
            writer.WriteStartElement("PreAlarmFormula");
            writer.WriteValue(PreAlarmFormula);
            writer.WriteEndElement();
        }
    }
}
