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
    /// The configuration of an analog input: how its signal is scaled and limited, and its kind
    /// (current, ICP, voltage or PT sensor).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("AnalogInputConfig")]
    public class NhAnalogInputConfig : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Scaling")]
        public virtual double Scaling { get; set; }

        [XmlElement]
        [XmlName("Offset")]
        public virtual double Offset { get; set; }

        [XmlElement]
        [XmlName("MinValue")]
        public virtual double? MinValue { get; set; }

        [XmlElement]
        [XmlName("MaxValue")]
        public virtual double? MaxValue { get; set; }

        [XmlElement]
        [XmlName("DefaultFilter")]
        public virtual string DefaultFilter { get; set; }

        /// <summary>
        /// Gets or sets the kind of the input: an NhInputCurrent, NhIcp, NhInputVoltage or NhPt.
        /// </summary>
        [XmlElement("Current", typeof(NhInputCurrent))]
        [XmlElement("Icp", typeof(NhIcp))]
        [XmlElement("Voltage", typeof(NhInputVoltage))]
        [XmlElement("Pt", typeof(NhPt))]
        [XmlName(typeof(NhInputCurrent), "Current")]
        [XmlName(typeof(NhIcp), "Icp")]
        [XmlName(typeof(NhInputVoltage), "Voltage")]
        [XmlName(typeof(NhPt), "Pt")]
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

            var nameHelper = new XmlNameHelper(typeof(NhAnalogInputConfig));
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
                        if (nameHelper.IsProperty("Scaling", elementName))
                        {
                            nameOfPropertyToSave = "Scaling";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            Scaling = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Offset", elementName))
                        {
                            nameOfPropertyToSave = "Offset";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            Offset = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MinValue", elementName))
                        {
                            nameOfPropertyToSave = "MinValue";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MinValue = string.IsNullOrWhiteSpace(elementValue) ? (double?)null : double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("MaxValue", elementName))
                        {
                            nameOfPropertyToSave = "MaxValue";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            MaxValue = string.IsNullOrWhiteSpace(elementValue) ? (double?)null : double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("DefaultFilter", elementName))
                        {
                            nameOfPropertyToSave = "DefaultFilter";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            DefaultFilter = elementValue;
                        }
                        else if (nameHelper.IsProperty("Item", elementName))
                        {
                            switch (nameHelper.GetPropertyName("Item", elementName))
                            {
                                case "Current":
                                    var currentItem = new NhInputCurrent();
                                    currentItem.FromXml(reader);
                                    Item = currentItem;
                                    break;
                                case "Icp":
                                    var icpItem = new NhIcp();
                                    icpItem.FromXml(reader);
                                    Item = icpItem;
                                    break;
                                case "Voltage":
                                    var voltageItem = new NhInputVoltage();
                                    voltageItem.FromXml(reader);
                                    Item = voltageItem;
                                    break;
                                case "Pt":
                                    elementValue = reader.ReadElementContentAsString();
                                    Item = nameHelper.GetEnumMember<NhPt>(elementValue);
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
            var nameHelper = new XmlNameHelper(typeof(NhAnalogInputConfig));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhAnalogInputConfig));

            writer.WriteElementString("Scaling", Scaling.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("Offset", Offset.ToString(CultureInfo.InvariantCulture));

            if (MinValue != null)
            {
                writer.WriteElementString("MinValue", MinValue.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (MaxValue != null)
            {
                writer.WriteElementString("MaxValue", MaxValue.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (DefaultFilter != null)
            {
                writer.WriteElementString("DefaultFilter", DefaultFilter);
            }

            if (Item is NhInputCurrent currentItem)
            {
                writer.WriteStartElement("Current");
                currentItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhIcp icpItem)
            {
                writer.WriteStartElement("Icp");
                icpItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhInputVoltage voltageItem)
            {
                writer.WriteStartElement("Voltage");
                voltageItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhPt ptValue)
            {
                writer.WriteElementString("Pt", nameHelper.GetEnumXmlName<NhPt>(ptValue.ToString()));
            }
        }
    }
}
