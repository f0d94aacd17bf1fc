/*
 * Represents a speed input channel that holds no values, so its XML form is just the root element.
 * FromXml(string) positions a reader on the first data element, and FromXml(XmlReader) walks that
 * element's content, letting empty child elements and non-element nodes pass but rejecting any
 * non-empty child. ToXml() writes the declaration and the root element, while ToXml(XmlWriter)
 * writes nothing inside it. No equality members are defined in this class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// Class that implements all the SpeedInputChannel properties.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("SpeedInputChannel")]
    public class NhSpeedInputChannel : NhBaseEntity
    {
        #region NhBaseEntity Overrides

        #region FromXml

        /// <summary>
        /// Fills the calling entity with the values of a xml string.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input is ignored and the method returns immediately.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new System.IO.StringReader(xml))
            {
                var xmlReader = XmlReader.Create(sr);

                // Moves past the declaration, comments, whitespace and any element named xml in
                // any letter case; at EOF the reader overload has nothing to read.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") &&
                       !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Fills the calling entity with the values of a XmlReader's xml part.
        /// </summary>
        /// <param name="reader"></param>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhSpeedInputChannel));

            // A self-closing root, the form ToXml writes, returns at once without reading
            // anything.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // all this is for debugging purpose only
                // current Element
                var currElement = reader.LocalName;
                // last Content value
                var lastContent = string.Empty;
                // last Element
                var lastElement = reader.LocalName;
                // last Property
                var lastProperty = string.Empty;
                // last Property Type
                Type lastPropertyType = null;

                try
                {
                    // Enters the root's content and then skips any leading whitespace.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Each pass either skips an empty element or another kind of node, stops at
                    // the root's closing tag, or throws on a non-empty child element.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currElement = reader.LocalName;

                                // With no properties to match, any non-empty child becomes an
                                // unknown-tag error that names both the parent and the child.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), lastElement, currElement);
                            }
                            else
                            {
                                // Empty child elements are skipped without their names being
                                // checked.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == lastElement)
                        {
                            // Leaves the reader on the root's closing tag when the loop ends.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhSpeedInputChannel reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Library reader exceptions pass through unchanged, while any other exception,
                    // including the end-of-file one above, is wrapped as InvalidCast with its
                    // context.
                    if (ex is NhXmlReaderException)
                        throw;

                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), lastElement, currElement, lastContent, ex, lastProperty, lastPropertyType);
                }
            }
        }

        #endregion FromXml

        #region ToXml

        /// <summary>
        /// Returns a complete xml string about the calling entity.
        /// </summary>
        /// <returns></returns>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhSpeedInputChannel));
            var className = nameHelper.GetXmlClassname();

            // The class name from the helper becomes the root element, so an empty one is rejected
            // before writing.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var sb = new System.Text.StringBuilder();

            using (var xmlWriter = XmlWriter.Create(sb))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // The writer overload adds no content, so the root closes empty. With a class name
                // of SpeedInputChannel, for example, the output is the declaration and a
                // self-closing SpeedInputChannel element, and FromXml reads that back without
                // changing anything.
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // write parameters to writer.
                ToXml(xmlWriter);

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }

            var xml = sb.ToString();

            // Null is returned only when the builder holds nothing but whitespace.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <summary>
        /// Writes a xml elements based on the calling entity to a given stream writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="nameHelper"></param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
        }

        #endregion ToXml

        #endregion NhBaseEntity Overrides
    }
}
