/*
 * Converts a list of module names to and from XML, with one Module child element per entry. The
 * string FromXml finds the first real element and passes it to the reader-based FromXml, which
 * appends each child's text to Module. ToXml writes the declaration and the Modules root, then
 * calls the writer-based ToXml to emit the entries. Reading appends to whatever Module already
 * holds, so the result contains only the XML entries only when Module starts null or empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    [Serializable]
    [XmlName("Modules")]
    public class Modules : NhBaseEntity
    {
        #region Properties

        [System.Xml.Serialization.XmlElement]
        [Basics.Attributes.XmlName("Module")]
        public List<string> Module { get; set; }

        #endregion

        #region Overrides
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves Module as it was, including null.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Moves past the declaration and other leading nodes to the first element not
                // named xml in any letter case.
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
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(Modules));
            // An empty root such as <Modules/> returns before the list is created, so a fresh
            // object keeps Module null. ToXml writes exactly that short form for an empty or null
            // list, so such a round trip gives null, not an empty list.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string curNodeName = reader.LocalName;
                string curNodeValue = string.Empty;
                string elementName = reader.LocalName;
                string curPropName = string.Empty;
                Type curPropType = null;
                try
                {
                    // Existing entries are kept. With Module ["A"], reading
                    // <Modules><Module>B</Module></Modules> gives ["A", "B"].
                    this.Module = this.Module ?? new List<string>();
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
                                curNodeName = reader.LocalName;
                                if (nameHelper.IsProperty("Module", curNodeName))
                                {
                                    curPropName = "Module";
                                    curPropType = typeof(string);
                                    // Reads the text and moves past the child's end tag.
                                    // Duplicates are appended as often as they appear. A Module
                                    // element that holds nested elements fails and is reported as
                                    // InvalidCast.
                                    curNodeValue = reader.ReadElementContentAsString();
                                    this.Module.Add(curNodeValue);
                                }
                                else
                                {
                                    // Any non-empty child tag other than Module aborts the whole
                                    // read, as in HardwareVersion.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), elementName, curNodeName, "");
                                }
                            }
                            else
                            {
                                // An empty <Module/> adds nothing, not even an empty string.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                        {
                            // Stops on the end tag that matches the root's name.
                            return;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of " + nameof(Modules) + " reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Tag errors pass through unchanged. Any other failure is wrapped as
                    // InvalidCast with the current tag, value and property.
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
            // The root name comes from this type's XmlName, "Modules".
            var nameHelper = new XmlNameHelper(typeof(Modules));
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
            // Read only after the writer is disposed, when its output has been flushed into the
            // builder.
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
            // A null list is written as no entries. The entries keep list order, and each becomes
            // its own Module element.
            foreach (var module in this.Module ?? new List<string>())
            {
                writer.WriteStartElement("Module");
                writer.WriteValue(module);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
