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
    /// The alarm map of a characteristic value: its one or two dimensions, the standard main and pre-alarm
    /// limits (lists of values separated by ";") and whether learning modes are used.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("AlarmMapConfig")]
    public class NhAlarmMapConfig : NhBaseEntity
    {
        [XmlElement]
        [XmlName("FirstDimension")]
        public virtual NhAlarmMapDimension FirstDimension { get; set; }

        [XmlElement]
        [XmlName("SecondDimension")]
        public virtual NhAlarmMapDimension SecondDimension { get; set; }

        [XmlElement]
        [XmlName("StandardMainAlarms")]
        public virtual string StandardMainAlarms { get; set; }

        [XmlElement]
        [XmlName("StandardPreAlarms")]
        public virtual string StandardPreAlarms { get; set; }

        [XmlIgnore]
        [XmlName("UseLearningModes")]
        public virtual LearningModeFlags UseLearningModes { get; set; }

        /// <summary>
        /// Gets or sets <see cref="UseLearningModes"/> in its text form (for the XML serializer).
        /// </summary>
        [XmlElement("UseLearningModes")]
        public virtual string UseLearningModesText
        {
            get => UseLearningModes;
            set => UseLearningModes = value;
        }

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

            var nameHelper = new XmlNameHelper(typeof(NhAlarmMapConfig));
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
                        if (nameHelper.IsProperty("FirstDimension", elementName))
                        {
                            FirstDimension = new NhAlarmMapDimension();
                            FirstDimension.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("SecondDimension", elementName))
                        {
                            SecondDimension = new NhAlarmMapDimension();
                            SecondDimension.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("StandardMainAlarms", elementName))
                        {
                            nameOfPropertyToSave = "StandardMainAlarms";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            StandardMainAlarms = elementValue;
                        }
                        else if (nameHelper.IsProperty("StandardPreAlarms", elementName))
                        {
                            nameOfPropertyToSave = "StandardPreAlarms";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            StandardPreAlarms = elementValue;
                        }
                        else if (nameHelper.IsProperty("UseLearningModes", elementName))
                        {
                            nameOfPropertyToSave = "UseLearningModes";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            UseLearningModes = elementValue;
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
            var nameHelper = new XmlNameHelper(typeof(NhAlarmMapConfig));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhAlarmMapConfig));

            if (FirstDimension != null)
            {
                writer.WriteStartElement("FirstDimension");
                FirstDimension.ToXml(writer);
                writer.WriteEndElement();
            }

            if (SecondDimension != null)
            {
                writer.WriteStartElement("SecondDimension");
                SecondDimension.ToXml(writer);
                writer.WriteEndElement();
            }

            if (StandardMainAlarms != null)
            {
                writer.WriteElementString("StandardMainAlarms", StandardMainAlarms);
            }

            if (StandardPreAlarms != null)
            {
                writer.WriteElementString("StandardPreAlarms", StandardPreAlarms);
            }

            writer.WriteElementString("UseLearningModes", UseLearningModes.ToString());
        }
    }
}
