/*
 * Converts a hardware version record, a product GUID plus a board revision string, to and from
 * XML, and finds the records shared by two lists. The string FromXml moves a reader to the first
 * real element and passes it to the reader-based FromXml, which walks the children and sets the
 * properties. ToXml writes the declaration and root element, then calls the writer-based ToXml for
 * the children. Both directions use the element names BoardRevision and ProductId, so ToXml output
 * reads back through FromXml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    [Serializable]
    [XmlName("HardwareVersion")]
    public class HardwareVersion : NhBaseEntity
    {
        #region Properties
        [System.Xml.Serialization.XmlElement]
        [Basics.Attributes.XmlName("ProductId")]
        public Guid ProductId { get; set; }

        [System.Xml.Serialization.XmlElement]
        [Basics.Attributes.XmlName("BoardRevision")]
        public string BoardRevision { get; set; }


        #endregion
        #region Overrides
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input returns at once, and the object keeps its current
            // values.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Skips the declaration, comments, whitespace and any element named xml in any
                // letter case. If no other element exists, the reader stops at EOF, where NodeType
                // is not Element, so the next call does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }
        /// <summary>
        /// deserializes the object from an XML Node (reader).
        /// </summary>
        /// <param name="reader">
        /// The XML (xmlReader) from which is deserialized.
        /// reader.EOF must be false when it's passed to this method
        /// and reader.NodeType must be Element
        /// </param>
        public override void FromXml(XmlReader reader)
        {
            // Element names are resolved against the XmlName attributes of this type.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(HardwareVersion));
            // An empty root such as <HardwareVersion/>, or a reader not on an element, leaves both
            // properties unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals track the child being read so that the catch block can report which
                // tag, value and property failed.
                string curNodeName = reader.LocalName;
                string curNodeValue = string.Empty;
                string elementName = reader.LocalName;
                string curPropName = string.Empty;
                Type curPropType = null;
                try
                {
                    // Steps past the root's start tag and any whitespace, so the loop begins on
                    // the first child or on the closing tag.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Empty children such as <BoardRevision/> are only stepped over, so
                            // the property keeps its earlier value.
                            if (!reader.IsEmptyElement)
                            {
                                curNodeName = reader.LocalName;
                                if (nameHelper.IsProperty("BoardRevision", curNodeName))
                                {
                                    curPropName = "BoardRevision";
                                    curPropType = typeof(string);
                                    // ReadElementContentAsString returns the text and moves past
                                    // the child's end tag, so no extra Read is needed. A child
                                    // that holds nested elements makes it throw, and the catch
                                    // reports that as InvalidCast.
                                    curNodeValue = reader.ReadElementContentAsString();
                                    this.BoardRevision = curNodeValue;
                                }
                                else if (nameHelper.IsProperty("ProductId", curNodeName))
                                {
                                    curPropName = "ProductId";
                                    curPropType = typeof(Guid);
                                    curNodeValue = reader.ReadElementContentAsString();
                                    // Text that is not a valid GUID, for example "abc", makes the
                                    // Guid constructor throw. The catch wraps it with ProductId,
                                    // typeof(Guid) and "abc".
                                    this.ProductId = new Guid(curNodeValue);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), elementName, curNodeName, "");
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                        {
                            // Stops on the end tag whose name matches the root and leaves the
                            // reader there for the caller.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + nameof(HardwareVersion) + " reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Tag errors already carry their context and are rethrown unchanged. Every
                    // other failure becomes InvalidCast, naming the property and value being read.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), elementName, curNodeName, curNodeValue, ex, curPropName, curPropType);
                }
            }
        }
        /// <summary>
        /// serializes the Object into XML
        /// </summary>
        /// <returns>the object XML serialized</returns>
        public override string ToXml()
        {
            // The root name comes from this type's XmlName, "HardwareVersion".
            var nameHelper = new XmlNameHelper(typeof(HardwareVersion));
            var elementName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(elementName))
            {
                throw new NhXmlReaderException(GetType(), elementName);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb))
            {
                w.WriteProcessingInstruction("xml", @"version=""1.0""");
                w.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(w);
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            // The text is taken only after the using block, once disposing the writer has flushed
            // everything into the builder.
            string result = sb.ToString();
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }
            return result;
        }
        /// <summary>
        /// writes the object to XmlWriter
        /// </summary>
        /// <param name="writer">
        /// The Writer to write the xml data to.
        /// The StartElement must already written!
        /// </param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Children are written as BoardRevision, then ProductId. FromXml accepts them in
            // either order.
            writer.WriteStartElement("BoardRevision");
            writer.WriteValue(this.BoardRevision);
            writer.WriteEndElement();

            writer.WriteStartElement("ProductId");
            // Guid.ToString gives the hyphenated 32-digit form, which the Guid constructor in
            // FromXml parses back.
            writer.WriteValue(this.ProductId.ToString());
            writer.WriteEndElement();
        }

        #endregion

        /// <summary>
        /// Created on the first Intersection call and reused by later calls.
        /// </summary>
        static HardwareVersionEqualityComparer comparer;

        /// <summary>
        /// Runs lazily, so nothing happens until the result is enumerated, and a null list throws
        /// only then. Each item of first is yielded once for every item of second that the comparer
        /// calls equal, in the order of first. For example, with first [A] and second [B, C], where
        /// both B and C equal A, A is yielded twice; an item with no match is not yielded.
        /// </summary>
        public static IEnumerable<HardwareVersion> Intersection(List<HardwareVersion> first, List<HardwareVersion> second)
        {
            if (comparer == null)
            {
                comparer = new HardwareVersionEqualityComparer();
            }
            foreach (var firstInfo in first)
            {
                foreach (var secondInfo in second)
                {
                    if (comparer.Equals(firstInfo, secondInfo))
                    {
                        yield return firstInfo;
                    }
                }
            }
        }
    }
}
