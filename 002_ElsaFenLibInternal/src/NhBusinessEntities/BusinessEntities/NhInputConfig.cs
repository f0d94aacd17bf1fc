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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// The configuration of an input of a channel: the sensor on it, its sample rate and unit, and
    /// whether it is a constant input.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhInputConfig : NhBaseUuidEntity, INhActiveEntity, INhReadOnlyEntity, ICreateData, IChangeData
    {
        private Guid? additionalInfoGuid;
        private Guid? channelGuid;
        private Guid? sensorGuid;
        private Guid? unitGuid;

        public NhInputConfig()
        {
            LogicalInputChannels = new List<NhLogicalInputChannel>();
        }

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the user as lower-case text, as it is stored; blank or invalid text leaves
        /// the user unchanged.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get => ChangeUser?.ToString().ToLower();
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out var user))
                {
                    ChangeUser = user;
                }
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the user as lower-case text, as it is stored; blank or invalid text leaves
        /// the user unchanged.
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get => CreateUser?.ToString().ToLower();
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out var user))
                {
                    CreateUser = user;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets InputConfigDetailsObject in its XML form, as it is stored; a blank text clears it.
        /// </summary>
        [XmlIgnore]
        public virtual string InputConfigDetails
        {
            get => InputConfigDetailsObject?.ToXml();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    InputConfigDetailsObject = null;
                }
                else
                {
                    InputConfigDetailsObject = new NhInputConfigDetails();
                    InputConfigDetailsObject.FromXml(value);
                }
            }
        }

        [XmlElement("InputConfigDetails")]
        [XmlName("InputConfigDetails")]
        public virtual NhInputConfigDetails InputConfigDetailsObject { get; set; }

        /// <summary>
        /// Gets or sets whether the input gives a constant value rather than a signal.
        /// </summary>
        [XmlElement]
        [XmlName("IsConstantInput")]
        public virtual bool IsConstantInput { get; set; }

        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly { get; set; }

        [XmlElement]
        [XmlName("SampleRate")]
        public virtual int SampleRate { get; set; }

        [XmlElement]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        /// <summary>
        /// Gets or sets the id of AdditionalInfo: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            get => AdditionalInfo == null ? additionalInfoGuid : AdditionalInfo.CurrentUuid;
            set
            {
                additionalInfoGuid = value;
                if (AdditionalInfo != null && value.HasValue)
                {
                    AdditionalInfo.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("Channel")]
        public virtual NhChannel Channel { get; set; }

        /// <summary>
        /// Gets or sets the id of Channel: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("Channel")]
        public virtual Guid? ChannelGuid
        {
            get => Channel == null ? channelGuid : Channel.CurrentUuid;
            set
            {
                channelGuid = value;
                if (Channel != null && value.HasValue)
                {
                    Channel.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("Sensor")]
        public virtual NhSensor Sensor { get; set; }

        /// <summary>
        /// Gets or sets the id of Sensor: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("Sensor")]
        public virtual Guid? SensorGuid
        {
            get => Sensor == null ? sensorGuid : Sensor.CurrentUuid;
            set
            {
                sensorGuid = value;
                if (Sensor != null && value.HasValue)
                {
                    Sensor.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of the signal.
        /// </summary>
        [XmlIgnore]
        public virtual NhUnit Unit { get; set; }

        /// <summary>
        /// Gets or sets the id of Unit: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlIgnore]
        public virtual Guid? UnitGuid
        {
            get => Unit == null ? unitGuid : Unit.CurrentUuid;
            set
            {
                unitGuid = value;
                if (Unit != null && value.HasValue)
                {
                    Unit.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        public virtual IList<NhLogicalInputChannel> LogicalInputChannels { get; set; }

        /// <summary>
        /// Adds a guid-only element for each reference whose object is not loaded but whose id is
        /// known.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (AdditionalInfo == null && AdditionalInfoGuid.HasValue)
            {
                typeElement.Add(new XElement("AdditionalInfo", AdditionalInfoGuid));
            }

            if (Channel == null && ChannelGuid.HasValue)
            {
                typeElement.Add(new XElement("Channel", ChannelGuid));
            }

            if (Sensor == null && SensorGuid.HasValue)
            {
                typeElement.Add(new XElement("Sensor", SensorGuid));
            }
        }

        /// <summary>
        /// Copies the values and references of another NhInputConfig; the lists are not copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhInputConfig objectCopyFrom)
        {
            CurrentUuid = objectCopyFrom.CurrentUuid;
            BaseUuid = objectCopyFrom.BaseUuid;
            Active = objectCopyFrom.Active;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            FirmwareVersion = objectCopyFrom.FirmwareVersion;
            InputConfigDetails = objectCopyFrom.InputConfigDetails;
            IsConstantInput = objectCopyFrom.IsConstantInput;
            ReadOnly = objectCopyFrom.ReadOnly;
            SampleRate = objectCopyFrom.SampleRate;
            SortOrder = objectCopyFrom.SortOrder;
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            Channel = objectCopyFrom.Channel;
            Sensor = objectCopyFrom.Sensor;
            Unit = objectCopyFrom.Unit;
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            channelGuid = objectCopyFrom.channelGuid;
            sensorGuid = objectCopyFrom.sensorGuid;
            unitGuid = objectCopyFrom.unitGuid;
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
        /// gives a reference to be loaded from the database.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            var nameHelper = new XmlNameHelper(typeof(NhInputConfig));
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

                if (reader.HasValue)
                {
                    MustLoadFromDatabase = true;
                    CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    return;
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
                        if (nameHelper.IsProperty("CurrentUuid", elementName))
                        {
                            nameOfPropertyToSave = "CurrentUuid";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            CurrentUuid = Guid.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("BaseUuid", elementName))
                        {
                            nameOfPropertyToSave = "BaseUuid";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            BaseUuid = Guid.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("Active", elementName))
                        {
                            nameOfPropertyToSave = "Active";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Active = bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("ChangeDate", elementName))
                        {
                            nameOfPropertyToSave = "ChangeDate";
                            typeOfPropertyToSave = typeof(DateTime);
                            elementValue = reader.ReadElementContentAsString();
                            ChangeDate = string.IsNullOrWhiteSpace(elementValue) ? (DateTime?)null : DateTime.Parse(elementValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        }
                        else if (nameHelper.IsProperty("ChangeUser", elementName))
                        {
                            nameOfPropertyToSave = "ChangeUser";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            ChangeUser = string.IsNullOrWhiteSpace(elementValue) ? (Guid?)null : Guid.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("CreateDate", elementName))
                        {
                            nameOfPropertyToSave = "CreateDate";
                            typeOfPropertyToSave = typeof(DateTime);
                            elementValue = reader.ReadElementContentAsString();
                            CreateDate = string.IsNullOrWhiteSpace(elementValue) ? (DateTime?)null : DateTime.Parse(elementValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        }
                        else if (nameHelper.IsProperty("CreateUser", elementName))
                        {
                            nameOfPropertyToSave = "CreateUser";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            CreateUser = string.IsNullOrWhiteSpace(elementValue) ? (Guid?)null : Guid.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("FirmwareVersion", elementName))
                        {
                            nameOfPropertyToSave = "FirmwareVersion";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            FirmwareVersion = elementValue;
                        }
                        else if (nameHelper.IsProperty("InputConfigDetailsObject", elementName))
                        {
                            InputConfigDetailsObject = new NhInputConfigDetails();
                            InputConfigDetailsObject.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("IsConstantInput", elementName))
                        {
                            nameOfPropertyToSave = "IsConstantInput";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            IsConstantInput = bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("ReadOnly", elementName))
                        {
                            nameOfPropertyToSave = "ReadOnly";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            ReadOnly = bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("SampleRate", elementName))
                        {
                            nameOfPropertyToSave = "SampleRate";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            SampleRate = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("SortOrder", elementName))
                        {
                            nameOfPropertyToSave = "SortOrder";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            SortOrder = string.IsNullOrWhiteSpace(elementValue) ? (int?)null : int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("AdditionalInfo", elementName))
                        {
                            AdditionalInfo = new NhAdditionalInfo();
                            AdditionalInfo.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Channel", elementName))
                        {
                            Channel = new NhChannel();
                            Channel.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Sensor", elementName))
                        {
                            Sensor = new NhSensor();
                            Sensor.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhInputConfig));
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
        /// Writes the values into the element the writer stands in; references as their ids.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhInputConfig));

            writer.WriteElementString("CurrentUuid", CurrentUuid.ToString());

            writer.WriteElementString("BaseUuid", BaseUuid.ToString());

            writer.WriteElementString("Active", Active.ToString());

            if (ChangeDate != null)
            {
                writer.WriteElementString("ChangeDate", ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
            }

            if (ChangeUser != null)
            {
                writer.WriteElementString("ChangeUser", ChangeUser.Value.ToString());
            }

            if (CreateDate != null)
            {
                writer.WriteElementString("CreateDate", CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
            }

            if (CreateUser != null)
            {
                writer.WriteElementString("CreateUser", CreateUser.Value.ToString());
            }

            if (FirmwareVersion != null)
            {
                writer.WriteElementString("FirmwareVersion", FirmwareVersion);
            }

            if (InputConfigDetailsObject != null)
            {
                writer.WriteStartElement("InputConfigDetails");
                InputConfigDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteElementString("IsConstantInput", IsConstantInput.ToString());

            writer.WriteElementString("ReadOnly", ReadOnly.ToString());

            writer.WriteElementString("SampleRate", SampleRate.ToString(CultureInfo.InvariantCulture));

            if (SortOrder != null)
            {
                writer.WriteElementString("SortOrder", SortOrder.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (AdditionalInfoGuid.HasValue)
            {
                writer.WriteElementString("AdditionalInfo", AdditionalInfoGuid.Value.ToString());
            }

            if (ChannelGuid.HasValue)
            {
                writer.WriteElementString("Channel", ChannelGuid.Value.ToString());
            }

            if (SensorGuid.HasValue)
            {
                writer.WriteElementString("Sensor", SensorGuid.Value.ToString());
            }
        }
    }
}
