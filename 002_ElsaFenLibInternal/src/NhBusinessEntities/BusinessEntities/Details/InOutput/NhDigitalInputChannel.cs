/*
 * Represents a channel that carries no values of its own, so its XML form is an element with no
 * children. FromXml(string) moves a reader to the first element and passes it to
 * FromXml(XmlReader). That method walks to the matching end tag, skipping self-closing children
 * and rejecting any other child. ToXml() writes a declaration and an empty root element named by
 * XmlNameHelper, because ToXml(writer) adds nothing.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("DigitalInputChannel")]
    public partial class NhDigitalInputChannel : NhBaseEntity
    {
        #region Xml (De) Serialization
        public override void FromXml(string xml)
        {
            // Null or blank input returns at once.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (System.IO.StringReader stringReader = new System.IO.StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Stops on the first element not named xml in any letter case, passing over the
                // declaration and leading whitespace.
                while ((!(reader.NodeType == XmlNodeType.Element && reader.LocalName.ToLower() != "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var helper = new XmlNameHelper(typeof(NhDigitalInputChannel));

            // An empty root, such as the self-closing element ToXml() produces, ends the method
            // here without reading. A round trip therefore parses nothing and leaves the reader
            // where it was.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currentTag = reader.LocalName;
                var content = string.Empty;
                // The root name is kept so its closing tag can be recognised below.
                var emptyTag = reader.LocalName;
                var missingPropertyName = string.Empty;
                Type missingPropertyType = null;
                try
                {
                    // Moves off the start tag; the loop that follows skips whitespace before the
                    // first child.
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
                                #region Read Elements
                                currentTag = reader.LocalName;
                                // With no properties to fill, every non-empty child is an unknown
                                // tag and stops parsing with TagNotFound.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), emptyTag, currentTag);
                                #endregion Read Elements
                            }
                            else
                            {
                                // Self-closing children are accepted and simply skipped.
                                reader.Read(); //empty-element-tag
                            }
                        }
                        else
                        {
                            // Returns with the reader on the root's end tag, so a calling loop
                            // must step past it itself.
                            if (reader.NodeType == XmlNodeType.EndElement
                                && reader.LocalName == emptyTag)
                            {
                                return;
                            }
                            else
                            {
                                if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of "
                                        + "ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputChannel reached.");
                                }
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // TagNotFound leaves unchanged. Reader errors such as malformed XML are
                    // wrapped as InvalidCast, with empty content and no property name or type,
                    // since nothing is ever parsed.
                    if (e is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), emptyTag, currentTag, content, e, missingPropertyName, missingPropertyType);
                }

            }
        }
        /// <summary>
        /// Produces a declaration plus a root element named by the helper; a blank class name
        /// throws first.
        /// </summary>
        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhDigitalInputChannel));
            var classname = helper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(classname))
                throw new NhXmlReaderException(this.GetType(), classname);
            var stringBuilder = new System.Text.StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // With no content written between start and end, WriteEndElement emits the short
                // self-closing form of the root.
                writer.WriteStartElement(helper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            var serialized = stringBuilder.ToString();
            // Blank output is returned as null.
            if (String.IsNullOrWhiteSpace(serialized))
                return null;
            return serialized;
        }

        /// <summary>
        /// Writes no child elements, so an enclosing writer produces an empty element for this
        /// channel.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
        }
        #endregion Xml (De) Serialization
    }
}
