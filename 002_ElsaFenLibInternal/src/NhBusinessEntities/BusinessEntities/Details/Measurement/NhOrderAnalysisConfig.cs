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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement
{
    /// <summary>
    /// The order analysis of a measurement: the speed range, the pulse channel that gives the speed, and the
    /// range of orders.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OrderAnalysisConfig")]
    public class NhOrderAnalysisConfig : NhBaseEntity
    {
        [XmlElement]
        [XmlName("MinimumRotationalSpeed")]
        public virtual double MinimumRotationalSpeed { get; set; }

        [XmlElement]
        [XmlName("MaximumRotationalSpeed")]
        public virtual double MaximumRotationalSpeed { get; set; }

        [XmlElement]
        [XmlName("PulsesPerRevolution")]
        public virtual double PulsesPerRevolution { get; set; }

        /// <summary>
        /// Gets or sets the channel whose pulses give the speed.
        /// </summary>
        [XmlElement]
        [XmlName("DigitalPulseChannel")]
        public virtual Guid DigitalPulseChannel { get; set; }

        [XmlElement]
        [XmlName("MinimumOrders")]
        public virtual uint? MinimumOrders { get; set; }

        [XmlElement]
        [XmlName("MaximumOrders")]
        public virtual uint MaximumOrders { get; set; }

        [XmlElement]
        [XmlName("Averages")]
        public virtual uint? Averages { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhOrderAnalysisConfig));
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
                        if (nameHelper.IsProperty("MinimumRotationalSpeed", elementName))
                        {
                            nameOfPropertyToSave = "MinimumRotationalSpeed";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MinimumRotationalSpeed = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MaximumRotationalSpeed", elementName))
                        {
                            nameOfPropertyToSave = "MaximumRotationalSpeed";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MaximumRotationalSpeed = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("PulsesPerRevolution", elementName))
                        {
                            nameOfPropertyToSave = "PulsesPerRevolution";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            PulsesPerRevolution = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("DigitalPulseChannel", elementName))
                        {
                            nameOfPropertyToSave = "DigitalPulseChannel";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            DigitalPulseChannel = Guid.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("MinimumOrders", elementName))
                        {
                            nameOfPropertyToSave = "MinimumOrders";
                            typeOfPropertyToSave = typeof(uint);
                            elementValue = reader.ReadElementContentAsString();
                            MinimumOrders = string.IsNullOrWhiteSpace(elementValue) ? (uint?)null : uint.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MaximumOrders", elementName))
                        {
                            nameOfPropertyToSave = "MaximumOrders";
                            typeOfPropertyToSave = typeof(uint);
                            elementValue = reader.ReadElementContentAsString();
                            MaximumOrders = uint.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Averages", elementName))
                        {
                            nameOfPropertyToSave = "Averages";
                            typeOfPropertyToSave = typeof(uint);
                            elementValue = reader.ReadElementContentAsString();
                            Averages = string.IsNullOrWhiteSpace(elementValue) ? (uint?)null : uint.Parse(elementValue, CultureInfo.InvariantCulture);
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
            var nameHelper = new XmlNameHelper(typeof(NhOrderAnalysisConfig));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhOrderAnalysisConfig));

            writer.WriteElementString("MinimumRotationalSpeed", MinimumRotationalSpeed.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("MaximumRotationalSpeed", MaximumRotationalSpeed.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("PulsesPerRevolution", PulsesPerRevolution.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("DigitalPulseChannel", DigitalPulseChannel.ToString());

            if (MinimumOrders != null)
            {
                writer.WriteElementString("MinimumOrders", MinimumOrders.Value.ToString(CultureInfo.InvariantCulture));
            }

            writer.WriteElementString("MaximumOrders", MaximumOrders.ToString(CultureInfo.InvariantCulture));

            if (Averages != null)
            {
                writer.WriteElementString("Averages", Averages.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
