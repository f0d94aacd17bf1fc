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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// The details of a device: where it stands, its time zone, and its communication, measurement, storage,
    /// trend cleanup, keyboard, LED, security, time server and web settings.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("DeviceDetails")]
    public class NhDeviceDetails : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Description")]
        public virtual string Description { get; set; }

        [XmlElement]
        [XmlName("Location")]
        public virtual string Location { get; set; }

        [XmlElement]
        [XmlName("TimeZone")]
        public virtual string TimeZone { get; set; }

        [XmlElement]
        [XmlName("CommunicationSettings")]
        public virtual NhCommunicationSettings CommunicationSettings { get; set; }

        [XmlElement]
        [XmlName("CommunicationChannelSettings")]
        public virtual NhCommunicationChannelSettings CommunicationChannelSettings { get; set; }

        [XmlElement]
        [XmlName("MeasurementSettings")]
        public virtual NhMeasurementSettings MeasurementSettings { get; set; }

        [XmlElement]
        [XmlName("StorageSettings")]
        public virtual NhStorageSettings StorageSettings { get; set; }

        [XmlElement]
        [XmlName("TrendCleanupSettings")]
        public virtual NhTrendCleanupSettings TrendCleanupSettings { get; set; }

        [XmlElement]
        [XmlName("KeyboardSettings")]
        public virtual NhKeyboardSettings KeyboardSettings { get; set; }

        [XmlElement]
        [XmlName("LedSettings")]
        public virtual NhLedSettings LedSettings { get; set; }

        [XmlElement]
        [XmlName("Security")]
        public virtual NhSecurity Security { get; set; }

        [XmlElement]
        [XmlName("NtpSettings")]
        public virtual NhNtpConfig NtpSettings { get; set; }

        [XmlElement]
        [XmlName("SmartWebSettings")]
        public virtual NhSmartWebSettings SmartWebSettings { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhDeviceDetails));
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
                        if (nameHelper.IsProperty("Description", elementName))
                        {
                            nameOfPropertyToSave = "Description";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Description = elementValue;
                        }
                        else if (nameHelper.IsProperty("Location", elementName))
                        {
                            nameOfPropertyToSave = "Location";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Location = elementValue;
                        }
                        else if (nameHelper.IsProperty("TimeZone", elementName))
                        {
                            nameOfPropertyToSave = "TimeZone";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            TimeZone = elementValue;
                        }
                        else if (nameHelper.IsProperty("CommunicationSettings", elementName))
                        {
                            CommunicationSettings = new NhCommunicationSettings();
                            CommunicationSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("CommunicationChannelSettings", elementName))
                        {
                            CommunicationChannelSettings = new NhCommunicationChannelSettings();
                            CommunicationChannelSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("MeasurementSettings", elementName))
                        {
                            MeasurementSettings = new NhMeasurementSettings();
                            MeasurementSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("StorageSettings", elementName))
                        {
                            StorageSettings = new NhStorageSettings();
                            StorageSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("TrendCleanupSettings", elementName))
                        {
                            TrendCleanupSettings = new NhTrendCleanupSettings();
                            TrendCleanupSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("KeyboardSettings", elementName))
                        {
                            KeyboardSettings = new NhKeyboardSettings();
                            KeyboardSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("LedSettings", elementName))
                        {
                            LedSettings = new NhLedSettings();
                            LedSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Security", elementName))
                        {
                            Security = new NhSecurity();
                            Security.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("NtpSettings", elementName))
                        {
                            NtpSettings = new NhNtpConfig();
                            NtpSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("SmartWebSettings", elementName))
                        {
                            SmartWebSettings = new NhSmartWebSettings();
                            SmartWebSettings.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhDeviceDetails));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhDeviceDetails));

            if (Description != null)
            {
                writer.WriteElementString("Description", Description);
            }

            if (Location != null)
            {
                writer.WriteElementString("Location", Location);
            }

            if (TimeZone != null)
            {
                writer.WriteElementString("TimeZone", TimeZone);
            }

            if (CommunicationSettings != null)
            {
                writer.WriteStartElement("CommunicationSettings");
                CommunicationSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (CommunicationChannelSettings != null)
            {
                writer.WriteStartElement("CommunicationChannelSettings");
                CommunicationChannelSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (MeasurementSettings != null)
            {
                writer.WriteStartElement("MeasurementSettings");
                MeasurementSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (StorageSettings != null)
            {
                writer.WriteStartElement("StorageSettings");
                StorageSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (TrendCleanupSettings != null)
            {
                writer.WriteStartElement("TrendCleanupSettings");
                TrendCleanupSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (KeyboardSettings != null)
            {
                writer.WriteStartElement("KeyboardSettings");
                KeyboardSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (LedSettings != null)
            {
                writer.WriteStartElement("LedSettings");
                LedSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Security != null)
            {
                writer.WriteStartElement("Security");
                Security.ToXml(writer);
                writer.WriteEndElement();
            }

            if (NtpSettings != null)
            {
                writer.WriteStartElement("NtpSettings");
                NtpSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (SmartWebSettings != null)
            {
                writer.WriteStartElement("SmartWebSettings");
                SmartWebSettings.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
