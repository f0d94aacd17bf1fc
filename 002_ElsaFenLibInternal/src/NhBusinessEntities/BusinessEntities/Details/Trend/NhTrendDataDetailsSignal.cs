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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend
{
    /// <summary>
    /// The signal of a trend: the file holding its values, its time range and its alarm levels.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TrendDataDetailsSignal")]
    public class NhTrendDataDetailsSignal : NhBaseEntity
    {
        [XmlElement]
        [XmlName("BinaryFileName")]
        public virtual string BinaryFileName { get; set; }

        [XmlElement]
        [XmlName("BinaryFileHash")]
        public virtual string BinaryFileHash { get; set; }

        [XmlElement]
        [XmlName("FirstTimeStamp")]
        public virtual DateTime FirstTimeStamp { get; set; }

        [XmlElement]
        [XmlName("LastTimeStamp")]
        public virtual DateTime LastTimeStamp { get; set; }

        [XmlElement]
        [XmlName("HeaderInfo")]
        public virtual NhTrendDataHeaderInfo HeaderInfo { get; set; }

        [XmlElement]
        [XmlName("LowerPreAlarmLevel")]
        public virtual double LowerPreAlarmLevel { get; set; }

        [XmlElement]
        [XmlName("LowerMainAlarmLevel")]
        public virtual double? LowerMainAlarmLevel { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhTrendDataDetailsSignal));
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
                        if (nameHelper.IsProperty("BinaryFileName", elementName))
                        {
                            nameOfPropertyToSave = "BinaryFileName";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            BinaryFileName = elementValue;
                        }
                        else if (nameHelper.IsProperty("BinaryFileHash", elementName))
                        {
                            nameOfPropertyToSave = "BinaryFileHash";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            BinaryFileHash = elementValue;
                        }
                        else if (nameHelper.IsProperty("FirstTimeStamp", elementName))
                        {
                            nameOfPropertyToSave = "FirstTimeStamp";
                            typeOfPropertyToSave = typeof(DateTime);
                            elementValue = reader.ReadElementContentAsString();
                            FirstTimeStamp = DateTime.Parse(elementValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        }
                        else if (nameHelper.IsProperty("LastTimeStamp", elementName))
                        {
                            nameOfPropertyToSave = "LastTimeStamp";
                            typeOfPropertyToSave = typeof(DateTime);
                            elementValue = reader.ReadElementContentAsString();
                            LastTimeStamp = DateTime.Parse(elementValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        }
                        else if (nameHelper.IsProperty("HeaderInfo", elementName))
                        {
                            HeaderInfo = new NhTrendDataHeaderInfo();
                            HeaderInfo.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("LowerPreAlarmLevel", elementName))
                        {
                            nameOfPropertyToSave = "LowerPreAlarmLevel";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            LowerPreAlarmLevel = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("LowerMainAlarmLevel", elementName))
                        {
                            nameOfPropertyToSave = "LowerMainAlarmLevel";
                            typeOfPropertyToSave = typeof(double);
                            elementValue = reader.ReadElementContentAsString();
                            LowerMainAlarmLevel = string.IsNullOrWhiteSpace(elementValue) ? (double?)null : double.Parse(elementValue, CultureInfo.InvariantCulture);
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
            var nameHelper = new XmlNameHelper(typeof(NhTrendDataDetailsSignal));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhTrendDataDetailsSignal));

            if (BinaryFileName != null)
            {
                writer.WriteElementString("BinaryFileName", BinaryFileName);
            }

            if (BinaryFileHash != null)
            {
                writer.WriteElementString("BinaryFileHash", BinaryFileHash);
            }

            writer.WriteElementString("FirstTimeStamp", FirstTimeStamp.ToString("O", CultureInfo.InvariantCulture));

            writer.WriteElementString("LastTimeStamp", LastTimeStamp.ToString("O", CultureInfo.InvariantCulture));

            if (HeaderInfo != null)
            {
                writer.WriteStartElement("HeaderInfo");
                HeaderInfo.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteElementString("LowerPreAlarmLevel", LowerPreAlarmLevel.ToString(CultureInfo.InvariantCulture));

            if (LowerMainAlarmLevel != null)
            {
                writer.WriteElementString("LowerMainAlarmLevel", LowerMainAlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
