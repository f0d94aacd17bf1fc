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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT
{
    /// <summary>
    /// How the device logs on to an MQTT broker, and the topics it uses.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MqttDeviceSettings")]
    public class NhMqttDeviceSettings : NhBaseEntity
    {
        [XmlElement]
        [XmlName("ClientId")]
        public virtual string ClientId { get; set; }

        [XmlElement]
        [XmlName("UserName")]
        public virtual string UserName { get; set; }

        [XmlElement]
        [XmlName("Password")]
        public virtual string Password { get; set; }

        [XmlElement]
        [XmlName("TenantId")]
        public virtual string TenantId { get; set; }

        [XmlElement]
        [XmlName("Topics")]
        public virtual NhMqttTopics Topics { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhMqttDeviceSettings));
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
                        if (nameHelper.IsProperty("ClientId", elementName))
                        {
                            nameOfPropertyToSave = "ClientId";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            ClientId = elementValue;
                        }
                        else if (nameHelper.IsProperty("UserName", elementName))
                        {
                            nameOfPropertyToSave = "UserName";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            UserName = elementValue;
                        }
                        else if (nameHelper.IsProperty("Password", elementName))
                        {
                            nameOfPropertyToSave = "Password";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Password = elementValue;
                        }
                        else if (nameHelper.IsProperty("TenantId", elementName))
                        {
                            nameOfPropertyToSave = "TenantId";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            TenantId = elementValue;
                        }
                        else if (nameHelper.IsProperty("Topics", elementName))
                        {
                            Topics = new NhMqttTopics();
                            Topics.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhMqttDeviceSettings));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhMqttDeviceSettings));

            if (ClientId != null)
            {
                writer.WriteElementString("ClientId", ClientId);
            }

            if (UserName != null)
            {
                writer.WriteElementString("UserName", UserName);
            }

            if (Password != null)
            {
                writer.WriteElementString("Password", Password);
            }

            if (TenantId != null)
            {
                writer.WriteElementString("TenantId", TenantId);
            }

            if (Topics != null)
            {
                writer.WriteStartElement("Topics");
                Topics.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
