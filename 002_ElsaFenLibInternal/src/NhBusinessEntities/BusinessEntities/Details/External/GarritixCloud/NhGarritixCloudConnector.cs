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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud
{
    /// <summary>
    /// The connection of the device to the cloud: the server, proxy and MQTT client, the certificate,
    /// and which data are sent.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("GarritixCloudConnector")]
    public class NhGarritixCloudConnector : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Proxy")]
        public virtual NhProxySettings Proxy { get; set; }

        [XmlElement]
        [XmlName("Server")]
        public virtual NhServerSettings Server { get; set; }

        [XmlElement]
        [XmlName("MqttClient")]
        public virtual NhMqttDeviceSettings MqttClient { get; set; }

        [XmlElement]
        [XmlName("CloudDataSpecification")]
        public virtual NhCloudDataSpecification CloudDataSpecification { get; set; }

        [XmlElement]
        [XmlName("ClientCertificate")]
        public virtual string ClientCertificate { get; set; }

        [XmlElement]
        [XmlName("Enabled")]
        public virtual bool? Enabled { get; set; }

        [XmlElement]
        [XmlName("Version")]
        public virtual string Version { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhGarritixCloudConnector));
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
                        if (nameHelper.IsProperty("Proxy", elementName))
                        {
                            Proxy = new NhProxySettings();
                            Proxy.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Server", elementName))
                        {
                            Server = new NhServerSettings();
                            Server.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("MqttClient", elementName))
                        {
                            MqttClient = new NhMqttDeviceSettings();
                            MqttClient.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("CloudDataSpecification", elementName))
                        {
                            CloudDataSpecification = new NhCloudDataSpecification();
                            CloudDataSpecification.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("ClientCertificate", elementName))
                        {
                            nameOfPropertyToSave = "ClientCertificate";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            ClientCertificate = elementValue;
                        }
                        else if (nameHelper.IsProperty("Enabled", elementName))
                        {
                            nameOfPropertyToSave = "Enabled";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Enabled = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("Version", elementName))
                        {
                            nameOfPropertyToSave = "Version";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Version = elementValue;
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
            var nameHelper = new XmlNameHelper(typeof(NhGarritixCloudConnector));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhGarritixCloudConnector));

            if (Proxy != null)
            {
                writer.WriteStartElement("Proxy");
                Proxy.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Server != null)
            {
                writer.WriteStartElement("Server");
                Server.ToXml(writer);
                writer.WriteEndElement();
            }

            if (MqttClient != null)
            {
                writer.WriteStartElement("MqttClient");
                MqttClient.ToXml(writer);
                writer.WriteEndElement();
            }

            if (CloudDataSpecification != null)
            {
                writer.WriteStartElement("CloudDataSpecification");
                CloudDataSpecification.ToXml(writer);
                writer.WriteEndElement();
            }

            if (ClientCertificate != null)
            {
                writer.WriteElementString("ClientCertificate", ClientCertificate);
            }

            if (Enabled != null)
            {
                writer.WriteElementString("Enabled", Enabled.Value.ToString());
            }

            if (Version != null)
            {
                writer.WriteElementString("Version", Version);
            }
        }
    }
}
