/*
 * Represents an analog input channel that carries no data of its own, with XML conversion that
 * accepts only an element body without content-bearing children. FromXml(string) positions a
 * reader on the root element and passes it to FromXml(XmlReader). That method reads past
 * whitespace, text, other non-element nodes and empty child tags, but rejects any child with
 * content. ToXml() writes just the declaration and an empty root element, because the writer
 * overload emits nothing.
 */
#region Using Directives

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/" )]
    [XmlName("AnalogInputChannel")]
    public class NhAnalogInputChannel: NhBaseEntity
    {
        /// <summary>
        /// Whitespace-only input is ignored.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);
                // Advances past the declaration, non-element nodes and any element named xml in
                // any casing to reach the first element, which FromXml(XmlReader) requires as its
                // starting position.
                while ((reader.NodeType != XmlNodeType.Element || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhAnalogInputChannel));

            // A self-closing root needs no reading; returning here also leaves the reader on that
            // element.
            if ((reader.NodeType != XmlNodeType.Element) || reader.IsEmptyElement)
            {
                return;
            }

            string propertyName = reader.LocalName;
            string xmlvalue = string.Empty;
            // Only the end tag with this name stops the loop, which leaves the reader on it for
            // any parent parser.
            string baseName = reader.LocalName;
            string parameter = string.Empty;
            Type parameterType = null;

            try
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // With no properties to match, every non-empty child is rejected as
                        // TagNotFound, while empty children are simply read past.
                        if (!reader.IsEmptyElement)
                        {

                            propertyName = reader.LocalName;

                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), baseName, propertyName);
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == baseName))
                    {
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogInputChannel reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                // TagNotFound is rethrown as it is. Any other failure is wrapped as InvalidCast,
                // with parameter and parameterType still at their initial values because no field
                // is ever read.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), baseName, propertyName, xmlvalue, ex, parameter, parameterType);
            }
        }

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhAnalogInputChannel));
            string xmlClassName = helper.GetXmlClassname();
            // Fails with a reader exception when the helper yields no class name for this type.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(GetType(), xmlClassName);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                // Nothing is added between the start and end tags, so the result is the
                // declaration followed by an empty root element.
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = sb.ToString();
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

        /// <summary>
        /// Writes nothing because the channel has no properties, so a parent embedding it gets an
        /// empty element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
        }

    }
}
