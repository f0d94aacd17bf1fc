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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// The details of an external device: the e-mail, Mitsubishi, MQTT, OPC UA or PROFINET connector.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ExternalDeviceDetails")]
    public class NhExternalDeviceDetails : NhBaseEntity
    {
        /// <summary>
        /// Gets or sets the connector of the device.
        /// </summary>
        [XmlElement("EmailConnector", typeof(NhEMailConnector))]
        [XmlElement("MitsubishiDevice", typeof(NhMitsubishiDevice))]
        [XmlElement("MqttConnector", typeof(NhMqttConnector))]
        [XmlElement("OpcUaConnector", typeof(NhOpcUaConnector))]
        [XmlElement("ProfiNetConnector", typeof(NhProfiNetConnector))]
        [XmlName(typeof(NhEMailConnector), "EmailConnector")]
        [XmlName(typeof(NhMitsubishiDevice), "MitsubishiDevice")]
        [XmlName(typeof(NhMqttConnector), "MqttConnector")]
        [XmlName(typeof(NhOpcUaConnector), "OpcUaConnector")]
        [XmlName(typeof(NhProfiNetConnector), "ProfiNetConnector")]
        public virtual object Item { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhExternalDeviceDetails));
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
                        if (nameHelper.IsProperty("Item", elementName))
                        {
                            switch (nameHelper.GetPropertyName("Item", elementName))
                            {
                                case "EmailConnector":
                                    var emailConnectorItem = new NhEMailConnector();
                                    emailConnectorItem.FromXml(reader);
                                    Item = emailConnectorItem;
                                    break;
                                case "MitsubishiDevice":
                                    var mitsubishiDeviceItem = new NhMitsubishiDevice();
                                    mitsubishiDeviceItem.FromXml(reader);
                                    Item = mitsubishiDeviceItem;
                                    break;
                                case "MqttConnector":
                                    var mqttConnectorItem = new NhMqttConnector();
                                    mqttConnectorItem.FromXml(reader);
                                    Item = mqttConnectorItem;
                                    break;
                                case "OpcUaConnector":
                                    var opcUaConnectorItem = new NhOpcUaConnector();
                                    opcUaConnectorItem.FromXml(reader);
                                    Item = opcUaConnectorItem;
                                    break;
                                case "ProfiNetConnector":
                                    var profiNetConnectorItem = new NhProfiNetConnector();
                                    profiNetConnectorItem.FromXml(reader);
                                    Item = profiNetConnectorItem;
                                    break;
                            }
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
            var nameHelper = new XmlNameHelper(typeof(NhExternalDeviceDetails));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhExternalDeviceDetails));

            if (Item is NhEMailConnector emailConnectorItem)
            {
                writer.WriteStartElement("EmailConnector");
                emailConnectorItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhMitsubishiDevice mitsubishiDeviceItem)
            {
                writer.WriteStartElement("MitsubishiDevice");
                mitsubishiDeviceItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhMqttConnector mqttConnectorItem)
            {
                writer.WriteStartElement("MqttConnector");
                mqttConnectorItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhOpcUaConnector opcUaConnectorItem)
            {
                writer.WriteStartElement("OpcUaConnector");
                opcUaConnectorItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhProfiNetConnector profiNetConnectorItem)
            {
                writer.WriteStartElement("ProfiNetConnector");
                profiNetConnectorItem.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
