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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement
{
    /// <summary>
    /// The details of a measurement configuration: the spectral lines, window, integration and lead time,
    /// what is saved of the time signal, the order analysis and the allowed deviation.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MeasurementConfigDetails")]
    public class NhMeasurementConfigDetails : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Integration")]
        public virtual int? Integration { get; set; }

        /// <summary>
        /// Gets or sets the number of spectral lines, a NoSpectralLines value or a plain number.
        /// </summary>
        [XmlElement("NoSpectralLines", typeof(NoSpectralLines))]
        [XmlElement("SpectralLines", typeof(int))]
        [XmlName(typeof(NoSpectralLines), "NoSpectralLines")]
        [XmlName(typeof(int), "SpectralLines")]
        public virtual object Item { get; set; }

        [XmlElement]
        [XmlName("TimeSignalSaveSettings")]
        public virtual NhSaveSettings TimeSignalSaveSettings { get; set; }

        [XmlElement]
        [XmlName("WindowType")]
        public virtual MeasurementConfigWindowType? WindowType { get; set; }

        [XmlElement]
        [XmlName("DefinesMeasurementTime")]
        public virtual bool? DefinesMeasurementTime { get; set; }

        [XmlElement]
        [XmlName("FilterDataType")]
        public virtual MeasurementConfigFilterData? FilterDataType { get; set; }

        [XmlElement]
        [XmlName("FitMeasurementTime")]
        public virtual bool? FitMeasurementTime { get; set; }

        [XmlElement]
        [XmlName("LeadTime")]
        public virtual int? LeadTime { get; set; }

        [XmlElement]
        [XmlName("Confidential")]
        public virtual bool? Confidential { get; set; }

        [XmlElement]
        [XmlName("OrderAnalysis")]
        public virtual NhOrderAnalysisConfig OrderAnalysis { get; set; }

        [XmlElement]
        [XmlName("MaxDeviation")]
        public virtual NhMaxDeviation MaxDeviation { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhMeasurementConfigDetails));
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
                        if (nameHelper.IsProperty("Integration", elementName))
                        {
                            nameOfPropertyToSave = "Integration";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            Integration = string.IsNullOrWhiteSpace(elementValue) ? (int?)null : int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Item", elementName))
                        {
                            elementValue = reader.ReadElementContentAsString();
                            switch (nameHelper.GetPropertyName("Item", elementName))
                            {
                                case "NoSpectralLines":
                                    Item = nameHelper.GetEnumMember<NoSpectralLines>(elementValue);
                                    break;
                                case "SpectralLines":
                                    Item = int.Parse(elementValue, CultureInfo.InvariantCulture);
                                    break;
                            }
                        }
                        else if (nameHelper.IsProperty("TimeSignalSaveSettings", elementName))
                        {
                            TimeSignalSaveSettings = new NhSaveSettings();
                            TimeSignalSaveSettings.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("WindowType", elementName))
                        {
                            nameOfPropertyToSave = "WindowType";
                            typeOfPropertyToSave = typeof(MeasurementConfigWindowType);
                            elementValue = reader.ReadElementContentAsString();
                            WindowType = string.IsNullOrWhiteSpace(elementValue) ? (MeasurementConfigWindowType?)null : nameHelper.GetEnumMember<MeasurementConfigWindowType>(elementValue);
                        }
                        else if (nameHelper.IsProperty("DefinesMeasurementTime", elementName))
                        {
                            nameOfPropertyToSave = "DefinesMeasurementTime";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            DefinesMeasurementTime = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("FilterDataType", elementName))
                        {
                            nameOfPropertyToSave = "FilterDataType";
                            typeOfPropertyToSave = typeof(MeasurementConfigFilterData);
                            elementValue = reader.ReadElementContentAsString();
                            FilterDataType = string.IsNullOrWhiteSpace(elementValue) ? (MeasurementConfigFilterData?)null : nameHelper.GetEnumMember<MeasurementConfigFilterData>(elementValue);
                        }
                        else if (nameHelper.IsProperty("FitMeasurementTime", elementName))
                        {
                            nameOfPropertyToSave = "FitMeasurementTime";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            FitMeasurementTime = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("LeadTime", elementName))
                        {
                            nameOfPropertyToSave = "LeadTime";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            LeadTime = string.IsNullOrWhiteSpace(elementValue) ? (int?)null : int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Confidential", elementName))
                        {
                            nameOfPropertyToSave = "Confidential";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Confidential = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("OrderAnalysis", elementName))
                        {
                            OrderAnalysis = new NhOrderAnalysisConfig();
                            OrderAnalysis.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("MaxDeviation", elementName))
                        {
                            MaxDeviation = new NhMaxDeviation();
                            MaxDeviation.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhMeasurementConfigDetails));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhMeasurementConfigDetails));

            if (Integration != null)
            {
                writer.WriteElementString("Integration", Integration.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (Item is NoSpectralLines noSpectralLinesValue)
            {
                writer.WriteElementString("NoSpectralLines", nameHelper.GetEnumXmlName<NoSpectralLines>(noSpectralLinesValue.ToString()));
            }

            if (Item is int spectralLinesValue)
            {
                writer.WriteElementString("SpectralLines", spectralLinesValue.ToString(CultureInfo.InvariantCulture));
            }

            if (TimeSignalSaveSettings != null)
            {
                writer.WriteStartElement("TimeSignalSaveSettings");
                TimeSignalSaveSettings.ToXml(writer);
                writer.WriteEndElement();
            }

            if (WindowType != null)
            {
                writer.WriteElementString("WindowType", nameHelper.GetEnumXmlName<MeasurementConfigWindowType>(WindowType.Value.ToString()));
            }

            if (DefinesMeasurementTime != null)
            {
                writer.WriteElementString("DefinesMeasurementTime", DefinesMeasurementTime.Value.ToString());
            }

            if (FilterDataType != null)
            {
                writer.WriteElementString("FilterDataType", nameHelper.GetEnumXmlName<MeasurementConfigFilterData>(FilterDataType.Value.ToString()));
            }

            if (FitMeasurementTime != null)
            {
                writer.WriteElementString("FitMeasurementTime", FitMeasurementTime.Value.ToString());
            }

            if (LeadTime != null)
            {
                writer.WriteElementString("LeadTime", LeadTime.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (Confidential != null)
            {
                writer.WriteElementString("Confidential", Confidential.Value.ToString());
            }

            if (OrderAnalysis != null)
            {
                writer.WriteStartElement("OrderAnalysis");
                OrderAnalysis.ToXml(writer);
                writer.WriteEndElement();
            }

            if (MaxDeviation != null)
            {
                writer.WriteStartElement("MaxDeviation");
                MaxDeviation.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
