using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// The server a connector of the device connects to: its name, port and transport security.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ServerSettings")]
    public class NhServerSettings : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlElement]
        [XmlName("Port")]
        public virtual ushort Port { get; set; }

        /// <summary>
        /// Gets or sets whether the connection is encrypted.
        /// </summary>
        [XmlElement]
        [XmlName("UseSSL")]
        public virtual bool? UseSSL { get; set; }

        /// <summary>
        /// Gets or sets whether the certificate of the server is not checked.
        /// </summary>
        [XmlElement]
        [XmlName("SkipVerification")]
        public virtual bool? SkipVerification { get; set; }

        /// <summary>
        /// Loads the object from its XML.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new StringReader(xml))
            using (var xmlReader = XmlReader.Create(reader))
            {
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Loads the object from the element the reader stands on; an element holding only a guid
        /// Elements of unknown names stop the read.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            var nameHelper = new XmlNameHelper(typeof(NhServerSettings));
            var startTag = reader.LocalName;
            var elementName = startTag;
            var elementValue = string.Empty;
            var nameOfPropertyToSave = string.Empty;
            Type typeOfPropertyToSave = null;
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
                        if (reader.IsEmptyElement)
                        {
                            reader.Read();
                            continue;
                        }

                        elementName = reader.LocalName;
                        if (nameHelper.IsProperty("Name", elementName))
                        {
                            nameOfPropertyToSave = "Name";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Name = elementValue;
                        }
                        else if (nameHelper.IsProperty("Port", elementName))
                        {
                            nameOfPropertyToSave = "Port";
                            typeOfPropertyToSave = typeof(ushort);
                            elementValue = reader.ReadElementContentAsString();
                            Port = ushort.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("UseSSL", elementName))
                        {
                            nameOfPropertyToSave = "UseSSL";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            UseSSL = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("SkipVerification", elementName))
                        {
                            nameOfPropertyToSave = "SkipVerification";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            SkipVerification = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else
                        {
                            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), startTag, elementName);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == startTag)
                    {
                        reader.Read();
                        break;
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception loadingError) when (!(loadingError is NhXmlReaderException))
            {
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), startTag, elementName, elementValue, loadingError, nameOfPropertyToSave, typeOfPropertyToSave);
            }
        }

        /// <summary>
        /// Converts the object into its XML.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhServerSettings));
            var className = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }

            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(className);
                ToXml(writer, nameHelper);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            return text.ToString();
        }

        /// <summary>
        /// Writes the values into the element the writer stands in.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhServerSettings));

            if (Name != null)
            {
                writer.WriteElementString("Name", Name);
            }

            writer.WriteElementString("Port", Port.ToString(CultureInfo.InvariantCulture));

            if (UseSSL != null)
            {
                writer.WriteElementString("UseSSL", UseSSL.Value.ToString());
            }

            if (SkipVerification != null)
            {
                writer.WriteElementString("SkipVerification", SkipVerification.Value.ToString());
            }
        }
    }
}
