/*
 * Represents an RS485 connection with no settings of its own. FromXml accepts only empty child
 * elements and non-element nodes up to the closing tag, and ToXml(writer) writes nothing, so
 * ToXml() produces just the declaration and an empty root element. Every instance of exactly this
 * type is equal to every other, and all share hash code 0.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Text;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MitsubishiDeviceRs485")]
    public class NhMitsubishiDeviceRs485 : NhBaseEntity, IEquatable<NhMitsubishiDeviceRs485>
    {
        #region Equality

        /// <summary>
        /// With no fields to compare, equality reduces to the other object being exactly this type.
        /// A derived instance is therefore never equal through this method, even though
        /// Equals(object) lets it reach here.
        /// </summary>
        public bool Equals(NhMitsubishiDeviceRs485 other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return other.GetType() == typeof(NhMitsubishiDeviceRs485);
        }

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

            return Equals(obj as NhMitsubishiDeviceRs485);
        }

        /// <summary>
        /// A constant hash stays consistent with Equals, which treats every instance of this type
        /// as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        #endregion

        #region Serialization

        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                    {
                        break;
                    }
                    reader.Read();
                }

                FromXml(reader);
            }
        }
        /// <summary>
        /// Expects the reader on this object's start tag. Because the class has no properties, any
        /// non-empty child element is rejected. Empty children and other nodes are stepped over
        /// until the end tag that matches the starting element's name.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiDeviceRs485));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var itemName = reader.LocalName;
                var value = string.Empty;

                var elementName = reader.LocalName;
                var propertyName = string.Empty;
                Type propertyType = null;

                #region Read Class Properties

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
                            if (!reader.IsEmptyElement)
                            {
                                itemName = reader.LocalName;
                                   // Every non-empty child counts as an unknown tag, since no
                                   // property names exist to match.
                                   throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                                                 GetType(), elementName,
                                                                 itemName);
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName)
                            {
                                return;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi.NhMitsubishiDeviceRs485 reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception xe)
                {
                    if (xe is NhXmlReaderException)
                    {
                        throw;
                    }
                    // propertyName, propertyType and value are never reassigned in this class, so
                    // a wrapped error carries an empty property name, a null type and empty text.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), elementName,
                                                 itemName, value, xe, propertyName, propertyType);
                }
            }
            #endregion
        }
        /// <summary>
        /// Produces the declaration and the root element named by the helper, with nothing inside
        /// it. A blank class name throws before anything is written.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMitsubishiDeviceRs485));
            var elementName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(elementName))
            {
                throw new NhXmlReaderException(GetType(), elementName);
            }

            var result = new StringBuilder();
            using (var writer = XmlWriter.Create(result))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var resultString = result.ToString();

            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            return resultString;
        }
        /// <summary>
        /// Writes no content. The caller supplies the surrounding element, as NhMitsubishiDevice
        /// does with its RS485 wrapper.
        /// </summary>
        public override void ToXml(XmlWriter writer,
                                    XmlNameHelper nameHelper = null)
        {
        }
        #endregion
    }
}
