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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA
{
    /// <summary>
    /// The OPC UA server of the device: its port, the user who may log on, and the encryption.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("OpcUaConnector")]
    public class NhOpcUaConnector : NhBaseEntity
    {
        [XmlElement]
        [XmlName("Port")]
        public virtual ushort Port { get; set; }

        [XmlElement]
        [XmlName("User")]
        public virtual string User { get; set; }

        [XmlElement]
        [XmlName("Password")]
        public virtual string Password { get; set; }

        [XmlElement]
        [XmlName("Encryption")]
        public virtual OpcuaEncryption Encryption { get; set; }

        [XmlElement]
        [XmlName("LimitNodePelrimexTo31bit")]
        public virtual bool? LimitNodePelrimexTo31bit { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhOpcUaConnector));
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
                        if (nameHelper.IsProperty("Port", elementName))
                        {
                            nameOfPropertyToSave = "Port";
                            typeOfPropertyToSave = typeof(ushort);
                            elementValue = reader.ReadElementContentAsString();
                            Port = ushort.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("User", elementName))
                        {
                            nameOfPropertyToSave = "User";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            User = elementValue;
                        }
                        else if (nameHelper.IsProperty("Password", elementName))
                        {
                            nameOfPropertyToSave = "Password";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Password = elementValue;
                        }
                        else if (nameHelper.IsProperty("Encryption", elementName))
                        {
                            nameOfPropertyToSave = "Encryption";
                            typeOfPropertyToSave = typeof(OpcuaEncryption);
                            elementValue = reader.ReadElementContentAsString();
                            Encryption = nameHelper.GetEnumMember<OpcuaEncryption>(elementValue);
                        }
                        else if (nameHelper.IsProperty("LimitNodePelrimexTo31bit", elementName))
                        {
                            nameOfPropertyToSave = "LimitNodePelrimexTo31bit";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            LimitNodePelrimexTo31bit = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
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
            var nameHelper = new XmlNameHelper(typeof(NhOpcUaConnector));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhOpcUaConnector));

            writer.WriteElementString("Port", Port.ToString(CultureInfo.InvariantCulture));

            if (User != null)
            {
                writer.WriteElementString("User", User);
            }

            if (Password != null)
            {
                writer.WriteElementString("Password", Password);
            }

            writer.WriteElementString("Encryption", nameHelper.GetEnumXmlName<OpcuaEncryption>(Encryption.ToString()));

            if (LimitNodePelrimexTo31bit != null)
            {
                writer.WriteElementString("LimitNodePelrimexTo31bit", LimitNodePelrimexTo31bit.Value.ToString());
            }
        }
    }
}
