/*
 * Converts a characteristic-value template to and from element-per-property XML by hand, without
 * XmlSerializer. FromXml(string) moves a reader onto the first real element and hands it to
 * FromXml(XmlReader). That method walks the children of the enclosing element, matches each one by
 * tag name through XmlNameHelper and fills the properties. Repeated TemplateOutput and
 * UsableByDevice entries are collected in lists that become arrays only at the closing tag.
 * ToXml() wraps ToXml(XmlWriter) in a root element named from the class's XmlName, while
 * ToXml(XmlWriter) writes only the children, so its caller owns the enclosing element.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;

    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    /// <content>
    /// Xml Sezialisierung.
    /// </content>
    public partial class NhCharacteristicValueTemplate
    {
        #region Methods (Override)

        #region FromXml method(s)

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Null or blank input returns without touching any property.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // Skips the declaration and other non-element nodes, plus any element named xml in
                // any letter case. If no element is found, the reader stops at EOF and the call
                // below reads nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(XmlReader reader)
        {
            // Each property branch below is chosen by asking this helper, built for this type,
            // whether the current tag belongs to that property.
            var nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueTemplate));

            // An empty root such as <CharacteristicValueTemplate/>, or a reader not positioned on
            // an element, leaves the object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string nodeName = reader.LocalName;
                string value = string.Empty;
                // Remembered so the loop can recognise this element's own closing tag. The other
                // locals sit outside the try so the catch can report where reading failed.
                string topElement = reader.LocalName;
                string typeName = string.Empty;
                Type type = null;

                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    #region Define List for each representable property

                    // Repeated elements are gathered here and assigned together at the closing
                    // tag.
                    var tmpTemplateOutput = new List<NhTemplateOutput>();
                    var tmpUsableByDevice = new List<Product>();

                    #endregion

                    // Tags are matched by name, not by position, so child order in the input does
                    // not matter. A repeated scalar tag such as TemplateVersion overwrites the
                    // earlier value.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                nodeName = reader.LocalName;

                                if (nameHelper.IsProperty("DefaultConfig", nodeName))
                                {
                                    this.DefaultConfig = new NhCharacteristicValueTemplateConfig();
                                    // The nested FromXml returns while positioned on
                                    // </DefaultConfig>; the else branch below then steps past that
                                    // end tag.
                                    this.DefaultConfig.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("TemplateOutput", nodeName))
                                {
                                    var subValue = new NhTemplateOutput();
                                    subValue.FromXml(reader);
                                    if (subValue != null)
                                    {
                                        if (tmpTemplateOutput == null)
                                        {
                                            tmpTemplateOutput = new List<NhTemplateOutput>();
                                        }

                                        tmpTemplateOutput.Add(subValue);
                                    }
                                }
                                else if (nameHelper.IsProperty("TemplateVersion", nodeName))
                                {
                                    typeName = "TemplateVersion";
                                    type = typeof(int);

                                    // ReadElementContentAsString consumes the whole element
                                    // including its end tag and leaves the reader on the next
                                    // sibling, so no extra Read is needed.
                                    value = reader.ReadElementContentAsString();

                                    // int.Parse throws on text such as "1.5" or "abc"; the catch
                                    // turns that into an InvalidCast exception carrying
                                    // "TemplateVersion" and typeof(int).
                                    this.TemplateVersion = int.Parse(value);
                                }
                                else if (nameHelper.IsProperty("UsableByDevice", nodeName))
                                {
                                    typeName = "UsableByDevice";
                                    type = typeof(Product);

                                    value = reader.ReadElementContentAsString();

                                    // Reads one Product per tag. GetEnumMember maps the XML name
                                    // back to the member that GetEnumXmlName wrote in ToXml.
                                    tmpUsableByDevice.Add(nameHelper.GetEnumMember<Product>(value));
                                }
                                else
                                {
                                    // Any child tag that none of the four properties claims stops
                                    // the read.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), topElement, nodeName);
                                }
                            }
                            else
                            {
                                // Self-closing children such as <DefaultConfig/> carry no data and
                                // leave their property unchanged.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only the end tag that carries the root's own name finishes the
                            // object. Other end tags, text and whitespace fall through to the Read
                            // below.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == topElement)
                            {
                                #region Add Collections

                                // Empty lists become null rather than empty arrays, so an empty
                                // TemplateOutput array that is written out comes back as null.
                                this.TemplateOutput = tmpTemplateOutput.Count > 0 ? tmpTemplateOutput.ToArray() : null;
                                this.UsableByDevice = tmpUsableByDevice.Count > 0 ? tmpUsableByDevice.ToArray() : null;

                                #endregion

                                break;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of " +
                                                    "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities." +
                                                    "Details.Template.NhCharacteristicValueTemplate reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions already in the reader's format pass up unchanged, including those
                    // from nested FromXml calls.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        // Anything else, such as a FormatException from int.Parse or an
                        // XmlException from the reader, is wrapped with the last tag name and raw
                        // value. typeName and type still hold whatever the most recent scalar
                        // branch set.
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), topElement, nodeName, value, ex, typeName, type);
                    }
                }
            }
        }

        #endregion

        #region ToXml method(s)

        /// <inheritdoc />
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueTemplate));
            string xmlClassname = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }

            var strBuilder = new StringBuilder();

            using (var writer = XmlWriter.Create(strBuilder))
            {
                // Writes the declaration node that FromXml(string) skips when reading.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // Passing null makes the overload build its own name helper for this type.
                this.ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = strBuilder.ToString();

            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A helper passed by the caller is reused; otherwise one is built here for mapping
            // enum names.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueTemplate));
            }

            if (this.DefaultConfig != null)
            {
                // The wrapper tag is written here and the child writes only its own children,
                // which mirrors how FromXml hands the child the reader positioned on this tag.
                writer.WriteStartElement("DefaultConfig");
                this.DefaultConfig.ToXml(writer, null);
                writer.WriteEndElement();
            }

            if (this.TemplateOutput != null)
            {
                foreach (var item in this.TemplateOutput)
                {
                    // Null entries are dropped, so the array read back can be shorter than the one
                    // written.
                    if (item != null)
                    {
                        writer.WriteStartElement("TemplateOutput");
                        item.ToXml(writer, null);
                        writer.WriteEndElement();
                    }
                }
            }

            // Written even when it is 0, unlike the optional parts around it.
            writer.WriteStartElement("TemplateVersion");
            writer.WriteValue(this.TemplateVersion.ToString());
            writer.WriteEndElement();

            if (this.UsableByDevice != null)
            {
                foreach (var item in this.UsableByDevice)
                {
                    writer.WriteStartElement("UsableByDevice");
                    // Each device becomes its own repeated UsableByDevice element, which is the
                    // shape FromXml collects into tmpUsableByDevice.
                    writer.WriteValue(nameHelper.GetEnumXmlName<Product>(item.ToString()));
                    writer.WriteEndElement();
                }
            }
        }

        #endregion

        #endregion
    }
}
