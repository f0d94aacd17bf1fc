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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
    /// <summary>
    /// The details of an external source: the range of its register and of the value it gives, how often it is
    /// read and calculated, and the Mitsubishi, OPC UA or PROFINET source.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ExternalSourceDetails")]
    public class NhExternalSourceDetails : NhBaseEntity
    {
        [XmlElement]
        [XmlName("MinRegisterValue")]
        public virtual double MinRegisterValue { get; set; }

        [XmlElement]
        [XmlName("MaxRegisterValue")]
        public virtual double MaxRegisterValue { get; set; }

        [XmlElement]
        [XmlName("MinValue")]
        public virtual double MinValue { get; set; }

        [XmlElement]
        [XmlName("MaxValue")]
        public virtual double MaxValue { get; set; }

        [XmlElement]
        [XmlName("PollingInterval")]
        public virtual double? PollingInterval { get; set; }

        [XmlElement]
        [XmlName("DefaultCalculationType")]
        public virtual TriggerValidatorCalculation? DefaultCalculationType { get; set; }

        /// <summary>
        /// Gets or sets the source, an INhExternalSourceDetails.
        /// </summary>
        [XmlElement("MitsubishiSource", typeof(NhMitsubishiSource))]
        [XmlElement("OPCUA", typeof(NhOpcuaSource))]
        [XmlElement("ProfiNetSource", typeof(NhProfiNetSource))]
        [XmlName(typeof(NhMitsubishiSource), "MitsubishiSource")]
        [XmlName(typeof(NhOpcuaSource), "OPCUA")]
        [XmlName(typeof(NhProfiNetSource), "ProfiNetSource")]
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

            var nameHelper = new XmlNameHelper(typeof(NhExternalSourceDetails));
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
                        if (nameHelper.IsProperty("MinRegisterValue", elementName))
                        {
                            nameOfPropertyToSave = "MinRegisterValue";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MinRegisterValue = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MaxRegisterValue", elementName))
                        {
                            nameOfPropertyToSave = "MaxRegisterValue";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MaxRegisterValue = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MinValue", elementName))
                        {
                            nameOfPropertyToSave = "MinValue";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MinValue = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MaxValue", elementName))
                        {
                            nameOfPropertyToSave = "MaxValue";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MaxValue = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("PollingInterval", elementName))
                        {
                            nameOfPropertyToSave = "PollingInterval";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            PollingInterval = string.IsNullOrWhiteSpace(elementValue) ? (double?)null : double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("DefaultCalculationType", elementName))
                        {
                            nameOfPropertyToSave = "DefaultCalculationType";
                            typeOfPropertyToSave = typeof(TriggerValidatorCalculation);
                            elementValue = reader.ReadElementContentAsString();
                            DefaultCalculationType = string.IsNullOrWhiteSpace(elementValue) ? (TriggerValidatorCalculation?)null : nameHelper.GetEnumMember<TriggerValidatorCalculation>(elementValue);
                        }
                        else if (nameHelper.IsProperty("Item", elementName))
                        {
                            switch (nameHelper.GetPropertyName("Item", elementName))
                            {
                                case "MitsubishiSource":
                                    var mitsubishiSourceItem = new NhMitsubishiSource();
                                    mitsubishiSourceItem.FromXml(reader);
                                    Item = mitsubishiSourceItem;
                                    break;
                                case "OPCUA":
                                    var oPCUAItem = new NhOpcuaSource();
                                    oPCUAItem.FromXml(reader);
                                    Item = oPCUAItem;
                                    break;
                                case "ProfiNetSource":
                                    var profiNetSourceItem = new NhProfiNetSource();
                                    profiNetSourceItem.FromXml(reader);
                                    Item = profiNetSourceItem;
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
            var nameHelper = new XmlNameHelper(typeof(NhExternalSourceDetails));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhExternalSourceDetails));

            writer.WriteElementString("MinRegisterValue", MinRegisterValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("MaxRegisterValue", MaxRegisterValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("MinValue", MinValue.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("MaxValue", MaxValue.ToString(CultureInfo.InvariantCulture));

            if (PollingInterval != null)
            {
                writer.WriteElementString("PollingInterval", PollingInterval.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (DefaultCalculationType != null)
            {
                writer.WriteElementString("DefaultCalculationType", nameHelper.GetEnumXmlName<TriggerValidatorCalculation>(DefaultCalculationType.Value.ToString()));
            }

            if (Item is NhMitsubishiSource mitsubishiSourceItem)
            {
                writer.WriteStartElement("MitsubishiSource");
                mitsubishiSourceItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhOpcuaSource oPCUAItem)
            {
                writer.WriteStartElement("OPCUA");
                oPCUAItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhProfiNetSource profiNetSourceItem)
            {
                writer.WriteStartElement("ProfiNetSource");
                profiNetSourceItem.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
