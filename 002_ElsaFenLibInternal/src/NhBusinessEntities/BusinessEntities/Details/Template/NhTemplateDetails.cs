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

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    /// <summary>
    /// The details of a template: the characteristic value or component template it holds, its wizard, its
    /// version and the products that can use it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TemplateDetails")]
    public class NhTemplateDetails : NhBaseEntity
    {
        /// <summary>
        /// Gets or sets the template, an NhCharacteristicValueTemplate or an NhComponentTemplate.
        /// </summary>
        [XmlElement("CharacteristicValueTemplate", typeof(NhCharacteristicValueTemplate))]
        [XmlElement("ComponentTemplate", typeof(NhComponentTemplate))]
        [XmlName(typeof(NhCharacteristicValueTemplate), "CharacteristicValueTemplate")]
        [XmlName(typeof(NhComponentTemplate), "ComponentTemplate")]
        public virtual object Item { get; set; }

        [XmlElement]
        [XmlName("Wizard")]
        public virtual NhWizard Wizard { get; set; }

        [XmlElement]
        [XmlName("IsValidFormula")]
        public virtual string IsValidFormula { get; set; }

        [XmlElement]
        [XmlName("TemplateVersion")]
        public virtual int TemplateVersion { get; set; }

        /// <summary>
        /// Gets or sets the product ids of the devices that can use the template.
        /// </summary>
        [XmlElement]
        [XmlName("UsableByDevice")]
        public virtual Guid[] UsableByDevice { get; set; }

        /// <summary>
        /// Gets the products of <see cref="UsableByDevice"/> as one bit-flag value (the form
        /// NhTemplate.UsableByDevice stores); null without product ids.
        /// </summary>
        [XmlIgnore]
        public virtual int? UsableByDeviceAsBitFlags => Helper.ProductToIntegerConverter.ConvertProductIdsToIntRepresentation(UsableByDevice);

        [XmlElement]
        [XmlName("Outdated")]
        public virtual bool? Outdated { get; set; }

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

            var nameHelper = new XmlNameHelper(typeof(NhTemplateDetails));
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
                                case "CharacteristicValueTemplate":
                                    var characteristicValueTemplateItem = new NhCharacteristicValueTemplate();
                                    characteristicValueTemplateItem.FromXml(reader);
                                    Item = characteristicValueTemplateItem;
                                    break;
                                case "ComponentTemplate":
                                    var componentTemplateItem = new NhComponentTemplate();
                                    componentTemplateItem.FromXml(reader);
                                    Item = componentTemplateItem;
                                    break;
                            }
                        }
                        else if (nameHelper.IsProperty("Wizard", elementName))
                        {
                            Wizard = new NhWizard();
                            Wizard.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("IsValidFormula", elementName))
                        {
                            nameOfPropertyToSave = "IsValidFormula";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            IsValidFormula = elementValue;
                        }
                        else if (nameHelper.IsProperty("TemplateVersion", elementName))
                        {
                            nameOfPropertyToSave = "TemplateVersion";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            TemplateVersion = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("UsableByDevice", elementName))
                        {
                            nameOfPropertyToSave = "UsableByDevice";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            var values = new List<Guid>(UsableByDevice ?? new Guid[0]) { Guid.Parse(elementValue) };
                            UsableByDevice = values.ToArray();
                        }
                        else if (nameHelper.IsProperty("Outdated", elementName))
                        {
                            nameOfPropertyToSave = "Outdated";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Outdated = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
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
            var nameHelper = new XmlNameHelper(typeof(NhTemplateDetails));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhTemplateDetails));

            if (Item is NhCharacteristicValueTemplate characteristicValueTemplateItem)
            {
                writer.WriteStartElement("CharacteristicValueTemplate");
                characteristicValueTemplateItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Item is NhComponentTemplate componentTemplateItem)
            {
                writer.WriteStartElement("ComponentTemplate");
                componentTemplateItem.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Wizard != null)
            {
                writer.WriteStartElement("Wizard");
                Wizard.ToXml(writer);
                writer.WriteEndElement();
            }

            if (IsValidFormula != null)
            {
                writer.WriteElementString("IsValidFormula", IsValidFormula);
            }

            writer.WriteElementString("TemplateVersion", TemplateVersion.ToString(CultureInfo.InvariantCulture));

            foreach (var value in UsableByDevice ?? new Guid[0])
            {
                writer.WriteElementString("UsableByDevice", value.ToString());
            }

            if (Outdated != null)
            {
                writer.WriteElementString("Outdated", Outdated.Value.ToString());
            }
        }
    }
}
