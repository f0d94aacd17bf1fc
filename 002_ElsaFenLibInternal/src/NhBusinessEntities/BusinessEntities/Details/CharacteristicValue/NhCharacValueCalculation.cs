using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// How a characteristic value is calculated: ItemElementName names the calculation, and Item holds
    /// its settings, an NhCharacValueCalculation... object for the calculations that have settings and
    /// the plain value of the device for the others (carpet level, DC, peak to peak, trigger,
    /// validator, kurtosis).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("CalculationType")]
    public class NhCharacValueCalculation : NhBaseEntity, IEquatable<NhCharacValueCalculation>
    {
        /// <summary>
        /// The settings class of each calculation that has settings.
        /// </summary>
        private static readonly Dictionary<CharacteristicValueCalcChoice, Type> SettingsTypes = new Dictionary<CharacteristicValueCalcChoice, Type>
        {
            { CharacteristicValueCalcChoice.CalculatedCharacteristicValue, typeof(NhCharacValueCalculationCalculatedCharacValue) },
            { CharacteristicValueCalcChoice.Crestfactor, typeof(NhCharacValueCalculationOffset) },
            { CharacteristicValueCalcChoice.Peak, typeof(NhCharacValueCalculationOffset) },
            { CharacteristicValueCalcChoice.SignedPeak, typeof(NhCharacValueCalculationOffset) },
            { CharacteristicValueCalcChoice.TimeSignalRms, typeof(NhCharacValueCalculationOffset) },
            { CharacteristicValueCalcChoice.SpectralRms, typeof(NhCharacValueCalculationSpectralRms) },
            { CharacteristicValueCalcChoice.PeriodicValue, typeof(NhCharacValueCalculationWellhausenCounts) },
            { CharacteristicValueCalcChoice.WellhausenCounts, typeof(NhCharacValueCalculationWellhausenCounts) },
            { CharacteristicValueCalcChoice.Iso10816, typeof(NhCharacValueCalculationIso10816) },
            { CharacteristicValueCalcChoice.Vdi3836, typeof(NhCharacValueCalculationVdi3836) },
            { CharacteristicValueCalcChoice.ConditionGuard, typeof(NhCharacValueCalculationConditionGuard) },
            { CharacteristicValueCalcChoice.LoadDurationDistribution, typeof(NhCharacValueCalculationLoadDurationDistribution) },
            { CharacteristicValueCalcChoice.RainflowCount, typeof(NhCharacValueCalculationRainflowCount) },
            { CharacteristicValueCalcChoice.ChannelMonitor, typeof(NhCharacValueCalculationChannelMonitor) },
            { CharacteristicValueCalcChoice.OilLifeTimeEstimate, typeof(NhCharacValueCalculationOilLifeTimeEstimate) },
            { CharacteristicValueCalcChoice.OilTemperatureMonitor, typeof(NhCharacValueCalculationOilTemperatureMonitor) },
            { CharacteristicValueCalcChoice.OilTemperatureOverrun, typeof(NhCharacValueCalculationOilTemperatureOverrun) },
            { CharacteristicValueCalcChoice.OilThetaEquivalent, typeof(NhCharacValueCalculationOilThetaEquivalent) },
            { CharacteristicValueCalcChoice.HourMeter, typeof(NhCharacValueCalculationHourMeter) },
            { CharacteristicValueCalcChoice.OilTotalUsageTime, typeof(NhCharacValueCalculationOilTotalUsageTime) },
            { CharacteristicValueCalcChoice.Roundness, typeof(NhCharacValueCalculationRoundness) },
        };

        /// <summary>
        /// Gets or sets the settings of the calculation, or the device's plain value for a
        /// calculation without settings.
        /// </summary>
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }

        /// <summary>
        /// Gets or sets which calculation it is.
        /// </summary>
        [XmlElement]
        [XmlIgnore]
        [XmlName("ItemElementName")]
        public CharacteristicValueCalcChoice ItemElementName { get; set; }

        public bool Equals(NhCharacValueCalculation other)
        {
            return other != null && (ReferenceEquals(this, other) || (Equals(other.Item, Item) && other.ItemElementName == ItemElementName));
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NhCharacValueCalculation);
        }

        public override int GetHashCode()
        {
            return ((Item != null ? Item.GetHashCode() : 0) * 397) ^ ItemElementName.GetHashCode();
        }

        /// <summary>
        /// Loads the calculation from its XML.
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
        /// Loads the calculation from the element the reader stands on: one element named by the
        /// calculation, holding its settings or plain value, and the ItemElementName element.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculation));
            var startTag = reader.LocalName;
            var elementName = startTag;
            var elementValue = string.Empty;
            try
            {
                reader.Read();
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        elementName = reader.LocalName;
                        if (elementName == "ItemElementName")
                        {
                            elementValue = reader.ReadElementContentAsString();
                            ItemElementName = nameHelper.GetEnumMember<CharacteristicValueCalcChoice>(elementValue);
                            continue;
                        }

                        ItemElementName = nameHelper.GetEnumMember<CharacteristicValueCalcChoice>(elementName);
                        if (SettingsTypes.TryGetValue(ItemElementName, out var settingsType))
                        {
                            var settings = (NhBaseEntity)Activator.CreateInstance(settingsType);
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                            }
                            else
                            {
                                settings.FromXml(reader);
                            }

                            Item = settings;
                        }
                        else
                        {
                            elementValue = reader.ReadElementContentAsString();
                            Item = elementValue;
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == startTag)
                    {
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
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), startTag, elementName, elementValue, loadingError, "Item", typeof(object));
            }
        }

        /// <summary>
        /// Converts the calculation into its XML.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculation));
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
        /// Writes the element of the calculation, with its settings or plain value, and the
        /// ItemElementName element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhCharacValueCalculation));
            var choice = nameHelper.GetEnumXmlName<CharacteristicValueCalcChoice>(ItemElementName.ToString());
            writer.WriteStartElement(choice);
            if (Item is NhBaseEntity settings)
            {
                settings.ToXml(writer);
            }
            else if (Item != null)
            {
                writer.WriteValue(Item.ToString());
            }

            writer.WriteEndElement();
            writer.WriteElementString("ItemElementName", choice);
        }
    }
}
