/*
 * Gives a digital output channel one optional nested output configuration and converts it to and
 * from XML by hand. FromXml(string) puts a reader on the first real element and hands it to
 * FromXml(XmlReader). That method walks the children up to the channel's own end tag and passes
 * the DefaultOutputConfig element on to NhOutputConfigDetails.FromXml. ToXml() builds the root
 * element and lets ToXml(XmlWriter) write the child inside it. Equality and hashing depend only on
 * DefaultOutputConfig.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using XmlReader = System.Xml.XmlReader;
using XmlWriter = System.Xml.XmlWriter;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    [Serializable]
    [XmlType(Namespace = XmlNamespace.Namespace)]
    [XmlName("DigitalOutputChannel")]
    public class NhDigitalOutputChannel: NhBaseEntity, IEquatable<NhDigitalOutputChannel>
    {
        [XmlElement]
        [XmlName("DefaultOutputConfig")]
        public NhOutputConfigDetails DefaultOutputConfig { get; set; }

        /// <summary>
        /// Two channels are equal when their configurations are equal under object.Equals, so two
        /// null configurations count as equal and a null against a non-null one does not.
        /// </summary>
        public bool Equals(NhDigitalOutputChannel other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Equals(other.DefaultOutputConfig, DefaultOutputConfig);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An object of another type becomes null through the as cast, and the typed Equals
            // answers that with false.
            return Equals(obj as NhDigitalOutputChannel);
        }

        public override int GetHashCode()
        {
            // A fixed value for a null configuration keeps hashing in line with Equals, which
            // treats all channels without a configuration as equal.
            if (DefaultOutputConfig == null)
            {
                return 387;
            }

            return DefaultOutputConfig.GetHashCode();
        }

        /// <summary> Create an instance of this Type from the given xml string.
        /// </summary>
        /// <param name="xml">an input string in xml format</param>
        /// <exception cref="NhXmlReaderException">If an Exception appears in xml reader methods.</exception>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the object unchanged rather than resetting
            // it.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(stringReader);
                // Skips the declaration and any leading nodes so the reader sits on the root
                // element; the name test lowers case, so an element named "XML" or "Xml" is
                // skipped too.
                while ((xmlReader.NodeType != System.Xml.XmlNodeType.Element ||
                        xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhDigitalOutputChannel));

            // If the root is an empty element, or the reader is not on an element, the object is
            // left unchanged.
            if (reader.NodeType == System.Xml.XmlNodeType.Element &&
                !reader.IsEmptyElement)
            {
                string currentName = reader.LocalName;
                string currentValue = string.Empty;
                // The root's name is kept so its matching end tag can be recognised to finish the
                // read.
                string currentClassName = reader.LocalName;
                string currentPropertyName = string.Empty;
                Type currentType = null;

                try
                {
                    reader.Read();

                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }


                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                // Name
                                currentName = reader.LocalName;

                                if (nameHelper.IsProperty("DefaultOutputConfig", currentName))
                                {
                                    DefaultOutputConfig = new NhOutputConfigDetails();
                                    DefaultOutputConfig.FromXml(reader);
                                    // The continue skips the Read at the end of the loop, so the
                                    // loop resumes from wherever the nested FromXml left the
                                    // reader.
                                    continue;
                                }

                                // Any other non-empty child is rejected; empty children are
                                // stepped over below and have no effect.
                                throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                    currentClassName, currentName);
                            }

                            reader.Read();
                            continue;
                        }

                        // Returning here leaves the reader on the root's end tag.
                        if (reader.NodeType == System.Xml.XmlNodeType.EndElement &&
                            reader.LocalName == currentClassName)
                        {
                            return;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalOutputChannel reached.");
                        }

                        reader.Read();
                    }
                }
                catch (Exception e)
                {
                    // Reader exceptions pass through unchanged. Any other failure is wrapped as
                    // InvalidCast with the class and element name, while the value, property name
                    // and type keep their initial empty or null values in this class.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                        currentClassName, currentName, currentValue, e, currentPropertyName, currentType);
                }
            }
        }

        /// <summary> cast this object to xml string.
        /// </summary>
        /// <returns>an xml formatted string with information about this object.</returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhDigitalOutputChannel));
            string className = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(className))
            {
                // A class with no XML name gives no root element to write, so serialization stops
                // with an exception.
                throw new NhXmlReaderException(GetType(), className);
            }

            StringBuilder sb = new StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                // The output is a processing instruction, then the root element named by
                // nameHelper with the children from ToXml(XmlWriter), then the closing tag.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xmlString = sb.ToString();

            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        public override void ToXml(System.Xml.XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhDigitalOutputChannel));
            }

            // A null configuration writes no child and leaves the root empty; reading that back
            // leaves DefaultOutputConfig as it was rather than setting it to null.
            if (DefaultOutputConfig != null)
            {
                writer.WriteStartElement("DefaultOutputConfig");
                DefaultOutputConfig.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
