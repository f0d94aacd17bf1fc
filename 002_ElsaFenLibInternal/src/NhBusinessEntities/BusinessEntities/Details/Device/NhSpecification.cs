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
    /// The specification of a filter of the device: its kind and intended use, the data rate it takes in,
    /// the decimation, and the low-, high-, band-pass or demodulator settings.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("Specification")]
    public class NhSpecification : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Type")]
        public virtual Specification Type { get; set; }

        [XmlElement]
        [XmlName("IntendedUse")]
        public virtual NhSpecificationIntendedUse IntendedUse { get; set; }

        [XmlElement]
        [XmlName("DataRateIn")]
        public virtual int DataRateIn { get; set; }

        [XmlElement]
        [XmlName("Decimation")]
        public virtual int Decimation { get; set; }

        /// <summary>
        /// Gets or sets the settings of the filter kind.
        /// </summary>
        [XmlElement("Lowpass", typeof(NhSpecificationLowpass))]
        [XmlElement("Highpass", typeof(NhSpecificationHighpass))]
        [XmlElement("Bandpass", typeof(NhSpecificationBandpass))]
        [XmlElement("Demodulator", typeof(NhSpecificationDemodulator))]
        [XmlName(typeof(NhSpecificationLowpass), "Lowpass")]
        [XmlName(typeof(NhSpecificationHighpass), "Highpass")]
        [XmlName(typeof(NhSpecificationBandpass), "Bandpass")]
        [XmlName(typeof(NhSpecificationDemodulator), "Demodulator")]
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

            var nameHelper = new XmlNameHelper(typeof(NhSpecification));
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
                        if (nameHelper.IsProperty("Type", elementName))
                        {
                            nameOfPropertyToSave = "Type";
                            typeOfPropertyToSave = typeof(Specification);
                            elementValue = reader.ReadElementContentAsString();
                            Type = nameHelper.GetEnumMember<Specification>(elementValue);
                        }
                        else if (nameHelper.IsProperty("IntendedUse", elementName))
                        {
                            IntendedUse = new NhSpecificationIntendedUse();
                            IntendedUse.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("DataRateIn", elementName))
                        {
                            nameOfPropertyToSave = "DataRateIn";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            DataRateIn = string.IsNullOrWhiteSpace(elementValue) ? 0 : int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Decimation", elementName))
                        {
                            nameOfPropertyToSave = "Decimation";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            Decimation = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Item", elementName))
                        {
                            switch (nameHelper.GetPropertyName("Item", elementName))
                            {
                                case "Lowpass":
                                    var lowpassItem = new NhSpecificationLowpass();
                                    lowpassItem.FromXml(reader);
                                    Item = lowpassItem;
                                    break;
                                case "Highpass":
                                    var highpassItem = new NhSpecificationHighpass();
                                    highpassItem.FromXml(reader);
                                    Item = highpassItem;
                                    break;
                                case "Bandpass":
                                    var bandpassItem = new NhSpecificationBandpass();
                                    bandpassItem.FromXml(reader);
                                    Item = bandpassItem;
                                    break;
                                case "Demodulator":
                                    var demodulatorItem = new NhSpecificationDemodulator();
                                    demodulatorItem.FromXml(reader);
                                    Item = demodulatorItem;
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
            var nameHelper = new XmlNameHelper(typeof(NhSpecification));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhSpecification));

            writer.WriteElementString("Type", nameHelper.GetEnumXmlName<Specification>(Type.ToString()));

            if (IntendedUse != null)
            {
                writer.WriteStartElement("IntendedUse");
                IntendedUse.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteElementString("DataRateIn", DataRateIn.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("Decimation", Decimation.ToString(CultureInfo.InvariantCulture));

            if (Item is NhSpecificationLowpass lowpassItem)
            {
                writer.WriteStartElement("Lowpass");
                lowpassItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhSpecificationHighpass highpassItem)
            {
                writer.WriteStartElement("Highpass");
                highpassItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhSpecificationBandpass bandpassItem)
            {
                writer.WriteStartElement("Bandpass");
                bandpassItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhSpecificationDemodulator demodulatorItem)
            {
                writer.WriteStartElement("Demodulator");
                demodulatorItem.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
