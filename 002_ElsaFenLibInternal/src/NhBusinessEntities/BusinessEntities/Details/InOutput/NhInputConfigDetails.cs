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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
    /// <summary>
    /// The details of an input configuration: the configuration of a digital or of an analog input.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("InputConfigDetails")]
    public class NhInputConfigDetails : NhBaseEntity
    {
        /// <summary>
        /// Gets or sets the configuration of the input, an NhDigitalInputConfig or an NhAnalogInputConfig.
        /// </summary>
        [XmlElement("DigitalInputConfig", typeof(NhDigitalInputConfig))]
        [XmlElement("AnalogInputConfig", typeof(NhAnalogInputConfig))]
        [XmlName(typeof(NhDigitalInputConfig), "DigitalInputConfig")]
        [XmlName(typeof(NhAnalogInputConfig), "AnalogInputConfig")]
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

            var nameHelper = new XmlNameHelper(typeof(NhInputConfigDetails));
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
                                case "DigitalInputConfig":
                                    var digitalInputConfigItem = new NhDigitalInputConfig();
                                    digitalInputConfigItem.FromXml(reader);
                                    Item = digitalInputConfigItem;
                                    break;
                                case "AnalogInputConfig":
                                    var analogInputConfigItem = new NhAnalogInputConfig();
                                    analogInputConfigItem.FromXml(reader);
                                    Item = analogInputConfigItem;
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
            var nameHelper = new XmlNameHelper(typeof(NhInputConfigDetails));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhInputConfigDetails));

            if (Item is NhDigitalInputConfig digitalInputConfigItem)
            {
                writer.WriteStartElement("DigitalInputConfig");
                digitalInputConfigItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhAnalogInputConfig analogInputConfigItem)
            {
                writer.WriteStartElement("AnalogInputConfig");
                analogInputConfigItem.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
