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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// The correction of a value by the torque measured on a channel: value = offset + slope x torque relative
    /// to the nominal torque.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TorqueCorrection")]
    public class NhTorqueCorrection : NhBaseEntity
    {
        [XmlElement]
        [XmlName("NominalTorque")]
        public virtual double NominalTorque { get; set; }

        [XmlElement]
        [XmlName("Offset")]
        public virtual double Offset { get; set; }

        [XmlElement]
        [XmlName("Slope")]
        public virtual double Slope { get; set; }

        [XmlElement]
        [XmlName("TorqueChannel")]
        public virtual NhLddDimension TorqueChannel { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhTorqueCorrection));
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
                        if (nameHelper.IsProperty("NominalTorque", elementName))
                        {
                            nameOfPropertyToSave = "NominalTorque";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            NominalTorque = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Offset", elementName))
                        {
                            nameOfPropertyToSave = "Offset";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            Offset = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Slope", elementName))
                        {
                            nameOfPropertyToSave = "Slope";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            Slope = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("TorqueChannel", elementName))
                        {
                            TorqueChannel = new NhLddDimension();
                            TorqueChannel.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhTorqueCorrection));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhTorqueCorrection));

            writer.WriteElementString("NominalTorque", NominalTorque.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("Offset", Offset.ToString(CultureInfo.InvariantCulture));

            writer.WriteElementString("Slope", Slope.ToString(CultureInfo.InvariantCulture));

            if (TorqueChannel != null)
            {
                writer.WriteStartElement("TorqueChannel");
                TorqueChannel.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
