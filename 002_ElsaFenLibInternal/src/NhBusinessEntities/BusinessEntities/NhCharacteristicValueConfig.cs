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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// The configuration of a characteristic value of a device: how it is calculated, its alarms and
    /// their map, the unit, and the machine, bearing and template it belongs to.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhCharacteristicValueConfig : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        private Guid? additionalInfoGuid;
        private Guid? alarmMapFirstDimensionGuid;
        private Guid? alarmMapSecondDimensionGuid;
        private Guid? bearingGuid;
        private Guid? deviceGuid;
        private Guid? machineGuid;
        private Guid? speedSourceGuid;
        private Guid? templateGuid;

        public NhCharacteristicValueConfig()
        {
            AlarmDatas = new List<NhAlarmData>();
            AlarmMaps = new List<NhAlarmMap>();
            CharacteristicValueConfigCharacteristicValueConfigMapByChild = new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
            CharacteristicValueConfigCharacteristicValueConfigMapByParent = new List<NhCharacteristicValueConfigCharacteristicValueConfigMap>();
            CharacteristicValueConfigMeasurementConfigs = new List<NhCharacteristicValueConfigMeasurementConfigMap>();
            CharacteristicValueData = new List<NhCharacteristicValueData>();
            CharacteristicValueGroups = new List<NhCharacteristicValueGroup>();
            ExternalOutputs = new List<NhExternalOutput>();
            JobConfigs = new List<NhJobConfig>();
            OutputConfigs = new List<NhOutputConfig>();
            TemplateCharacteristicValueConfigs = new List<NhTemplateCharacteristicValueConfigMap>();
            TrendData = new List<NhTrendData>();
        }

        /// <summary>
        /// Gets or sets the database id of the unit.
        /// </summary>
        [XmlIgnore]
        public virtual long UnitId { get; set; }

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Gets or sets AlarmConfigDetailsObject in its XML form, as it is stored; a blank text clears it.
        /// </summary>
        [XmlIgnore]
        public virtual string AlarmConfigDetails
        {
            get => AlarmConfigDetailsObject?.ToXml();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    AlarmConfigDetailsObject = null;
                }
                else
                {
                    AlarmConfigDetailsObject = new NhAlarmConfigDetails();
                    AlarmConfigDetailsObject.FromXml(value);
                }
            }
        }

        [XmlElement("AlarmConfigDetails")]
        [XmlName("AlarmConfigDetails")]
        public virtual NhAlarmConfigDetails AlarmConfigDetailsObject { get; set; }

        [XmlElement]
        [XmlName("AlarmLevel")]
        public virtual short? AlarmLevel { get; set; }

        [XmlElement]
        [XmlName("CanAutoAnalysis")]
        public virtual bool? CanAutoAnalysis { get; set; }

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

        /// <summary>
        /// Gets or sets CharacteristicValueConfigDetailsObject in its XML form, as it is stored; a blank text clears it.
        /// </summary>
        [XmlIgnore]
        public virtual string CharacteristicValueConfigDetails
        {
            get => CharacteristicValueConfigDetailsObject?.ToXml();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    CharacteristicValueConfigDetailsObject = null;
                }
                else
                {
                    CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails();
                    CharacteristicValueConfigDetailsObject.FromXml(value);
                }
            }
        }

        [XmlElement("CharacteristicValueConfigDetails")]
        [XmlName("CharacteristicValueConfigDetails")]
        public virtual NhCharacteristicValueConfigDetails CharacteristicValueConfigDetailsObject { get; set; }

        [XmlElement]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets whether the outer race of the bearing is the fixed one.
        /// </summary>
        [XmlElement]
        [XmlName("FixedOuterRace")]
        public virtual bool? FixedOuterRace { get; set; }

        /// <summary>
        /// Gets or sets the highest alarm level of the characteristic values below.
        /// </summary>
        [XmlElement]
        [XmlName("HighestChildAlarmLevel")]
        public virtual short? HighestChildAlarmLevel { get; set; }

        [XmlElement]
        [XmlName("IsAutoAnalysis")]
        public virtual bool? IsAutoAnalysis { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlElement]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the id of the unit.
        /// </summary>
        [XmlElement]
        [XmlName("Unit")]
        public virtual Guid Unit { get; set; }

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
        [XmlName("AlarmMapFirstDimension")]
        public virtual NhCharacteristicValueConfig AlarmMapFirstDimension { get; set; }

        /// <summary>
        /// Gets or sets the id of AlarmMapFirstDimension: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("AlarmMapFirstDimension")]
        public virtual Guid? AlarmMapFirstDimensionGuid
        {
            get => AlarmMapFirstDimension == null ? alarmMapFirstDimensionGuid : AlarmMapFirstDimension.CurrentUuid;
            set
            {
                alarmMapFirstDimensionGuid = value;
                if (AlarmMapFirstDimension != null && value.HasValue)
                {
                    AlarmMapFirstDimension.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("AlarmMapSecondDimension")]
        public virtual NhCharacteristicValueConfig AlarmMapSecondDimension { get; set; }

        /// <summary>
        /// Gets or sets the id of AlarmMapSecondDimension: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("AlarmMapSecondDimension")]
        public virtual Guid? AlarmMapSecondDimensionGuid
        {
            get => AlarmMapSecondDimension == null ? alarmMapSecondDimensionGuid : AlarmMapSecondDimension.CurrentUuid;
            set
            {
                alarmMapSecondDimensionGuid = value;
                if (AlarmMapSecondDimension != null && value.HasValue)
                {
                    AlarmMapSecondDimension.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("Bearing")]
        public virtual NhBearing Bearing { get; set; }

        /// <summary>
        /// Gets or sets the id of Bearing: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("Bearing")]
        public virtual Guid? BearingGuid
        {
            get => Bearing == null ? bearingGuid : Bearing.CurrentUuid;
            set
            {
                bearingGuid = value;
                if (Bearing != null && value.HasValue)
                {
                    Bearing.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        /// <summary>
        /// Gets or sets the id of Device: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            get => Device == null ? deviceGuid : Device.CurrentUuid;
            set
            {
                deviceGuid = value;
                if (Device != null && value.HasValue)
                {
                    Device.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("Machine")]
        public virtual NhMachine Machine { get; set; }

        /// <summary>
        /// Gets or sets the id of Machine: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("Machine")]
        public virtual Guid? MachineGuid
        {
            get => Machine == null ? machineGuid : Machine.CurrentUuid;
            set
            {
                machineGuid = value;
                if (Machine != null && value.HasValue)
                {
                    Machine.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the characteristic value that gives the speed.
        /// </summary>
        [XmlIgnore]
        [XmlName("SpeedSource")]
        public virtual NhCharacteristicValueConfig SpeedSource { get; set; }

        /// <summary>
        /// Gets or sets the id of SpeedSource: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("SpeedSource")]
        public virtual Guid? SpeedSourceGuid
        {
            get => SpeedSource == null ? speedSourceGuid : SpeedSource.CurrentUuid;
            set
            {
                speedSourceGuid = value;
                if (SpeedSource != null && value.HasValue)
                {
                    SpeedSource.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        [XmlName("Template")]
        public virtual NhTemplate Template { get; set; }

        /// <summary>
        /// Gets or sets the id of Template: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("Template")]
        public virtual Guid? TemplateGuid
        {
            get => Template == null ? templateGuid : Template.CurrentUuid;
            set
            {
                templateGuid = value;
                if (Template != null && value.HasValue)
                {
                    Template.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        public virtual IList<NhAlarmData> AlarmDatas { get; set; }

        [XmlIgnore]
        public virtual IList<NhAlarmMap> AlarmMaps { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueConfigCharacteristicValueConfigMap> CharacteristicValueConfigCharacteristicValueConfigMapByChild { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueConfigCharacteristicValueConfigMap> CharacteristicValueConfigCharacteristicValueConfigMapByParent { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueConfigMeasurementConfigMap> CharacteristicValueConfigMeasurementConfigs { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueData> CharacteristicValueData { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueGroup> CharacteristicValueGroups { get; set; }

        [XmlIgnore]
        public virtual IList<NhExternalOutput> ExternalOutputs { get; set; }

        [XmlIgnore]
        public virtual IList<NhJobConfig> JobConfigs { get; set; }

        [XmlIgnore]
        public virtual IList<NhOutputConfig> OutputConfigs { get; set; }

        [XmlIgnore]
        public virtual IList<NhTemplateCharacteristicValueConfigMap> TemplateCharacteristicValueConfigs { get; set; }

        [XmlIgnore]
        public virtual IList<NhTrendData> TrendData { get; set; }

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

            if (AlarmMapFirstDimension == null && AlarmMapFirstDimensionGuid.HasValue)
            {
                typeElement.Add(new XElement("AlarmMapFirstDimension", AlarmMapFirstDimensionGuid));
            }

            if (AlarmMapSecondDimension == null && AlarmMapSecondDimensionGuid.HasValue)
            {
                typeElement.Add(new XElement("AlarmMapSecondDimension", AlarmMapSecondDimensionGuid));
            }

            if (Bearing == null && BearingGuid.HasValue)
            {
                typeElement.Add(new XElement("Bearing", BearingGuid));
            }

            if (Device == null && DeviceGuid.HasValue)
            {
                typeElement.Add(new XElement("Device", DeviceGuid));
            }

            if (Machine == null && MachineGuid.HasValue)
            {
                typeElement.Add(new XElement("Machine", MachineGuid));
            }

            if (SpeedSource == null && SpeedSourceGuid.HasValue)
            {
                typeElement.Add(new XElement("SpeedSource", SpeedSourceGuid));
            }

            if (Template == null && TemplateGuid.HasValue)
            {
                typeElement.Add(new XElement("Template", TemplateGuid));
            }
        }

        /// <summary>
        /// Copies the values and references of another NhCharacteristicValueConfig; the lists are not copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhCharacteristicValueConfig objectCopyFrom)
        {
            CurrentUuid = objectCopyFrom.CurrentUuid;
            BaseUuid = objectCopyFrom.BaseUuid;
            UnitId = objectCopyFrom.UnitId;
            Active = objectCopyFrom.Active;
            AlarmConfigDetails = objectCopyFrom.AlarmConfigDetails;
            AlarmLevel = objectCopyFrom.AlarmLevel;
            CanAutoAnalysis = objectCopyFrom.CanAutoAnalysis;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CharacteristicValueConfigDetails = objectCopyFrom.CharacteristicValueConfigDetails;
            FirmwareVersion = objectCopyFrom.FirmwareVersion;
            FixedOuterRace = objectCopyFrom.FixedOuterRace;
            HighestChildAlarmLevel = objectCopyFrom.HighestChildAlarmLevel;
            IsAutoAnalysis = objectCopyFrom.IsAutoAnalysis;
            Name = objectCopyFrom.Name;
            SortOrder = objectCopyFrom.SortOrder;
            Unit = objectCopyFrom.Unit;
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            AlarmMapFirstDimension = objectCopyFrom.AlarmMapFirstDimension;
            AlarmMapSecondDimension = objectCopyFrom.AlarmMapSecondDimension;
            Bearing = objectCopyFrom.Bearing;
            Device = objectCopyFrom.Device;
            Machine = objectCopyFrom.Machine;
            SpeedSource = objectCopyFrom.SpeedSource;
            Template = objectCopyFrom.Template;
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            alarmMapFirstDimensionGuid = objectCopyFrom.alarmMapFirstDimensionGuid;
            alarmMapSecondDimensionGuid = objectCopyFrom.alarmMapSecondDimensionGuid;
            bearingGuid = objectCopyFrom.bearingGuid;
            deviceGuid = objectCopyFrom.deviceGuid;
            machineGuid = objectCopyFrom.machineGuid;
            speedSourceGuid = objectCopyFrom.speedSourceGuid;
            templateGuid = objectCopyFrom.templateGuid;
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

            var nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueConfig));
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
                        else if (nameHelper.IsProperty("AlarmConfigDetailsObject", elementName))
                        {
                            AlarmConfigDetailsObject = new NhAlarmConfigDetails();
                            AlarmConfigDetailsObject.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("AlarmLevel", elementName))
                        {
                            nameOfPropertyToSave = "AlarmLevel";
                            typeOfPropertyToSave = typeof(short);
                            elementValue = reader.ReadElementContentAsString();
                            AlarmLevel = string.IsNullOrWhiteSpace(elementValue) ? (short?)null : short.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("CanAutoAnalysis", elementName))
                        {
                            nameOfPropertyToSave = "CanAutoAnalysis";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            CanAutoAnalysis = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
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
                        else if (nameHelper.IsProperty("CharacteristicValueConfigDetailsObject", elementName))
                        {
                            CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails();
                            CharacteristicValueConfigDetailsObject.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("FirmwareVersion", elementName))
                        {
                            nameOfPropertyToSave = "FirmwareVersion";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            FirmwareVersion = elementValue;
                        }
                        else if (nameHelper.IsProperty("FixedOuterRace", elementName))
                        {
                            nameOfPropertyToSave = "FixedOuterRace";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            FixedOuterRace = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("HighestChildAlarmLevel", elementName))
                        {
                            nameOfPropertyToSave = "HighestChildAlarmLevel";
                            typeOfPropertyToSave = typeof(short);
                            elementValue = reader.ReadElementContentAsString();
                            HighestChildAlarmLevel = string.IsNullOrWhiteSpace(elementValue) ? (short?)null : short.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("IsAutoAnalysis", elementName))
                        {
                            nameOfPropertyToSave = "IsAutoAnalysis";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            IsAutoAnalysis = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("Name", elementName))
                        {
                            nameOfPropertyToSave = "Name";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Name = elementValue;
                        }
                        else if (nameHelper.IsProperty("SortOrder", elementName))
                        {
                            nameOfPropertyToSave = "SortOrder";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            SortOrder = string.IsNullOrWhiteSpace(elementValue) ? (int?)null : int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("Unit", elementName))
                        {
                            nameOfPropertyToSave = "Unit";
                            typeOfPropertyToSave = typeof(Guid);
                            elementValue = reader.ReadElementContentAsString();
                            Unit = Guid.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("AdditionalInfo", elementName))
                        {
                            AdditionalInfo = new NhAdditionalInfo();
                            AdditionalInfo.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("AlarmMapFirstDimension", elementName))
                        {
                            AlarmMapFirstDimension = new NhCharacteristicValueConfig();
                            AlarmMapFirstDimension.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("AlarmMapSecondDimension", elementName))
                        {
                            AlarmMapSecondDimension = new NhCharacteristicValueConfig();
                            AlarmMapSecondDimension.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Bearing", elementName))
                        {
                            Bearing = new NhBearing();
                            Bearing.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Device", elementName))
                        {
                            Device = new NhDevice();
                            Device.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Machine", elementName))
                        {
                            Machine = new NhMachine();
                            Machine.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("SpeedSource", elementName))
                        {
                            SpeedSource = new NhCharacteristicValueConfig();
                            SpeedSource.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Template", elementName))
                        {
                            Template = new NhTemplate();
                            Template.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueConfig));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhCharacteristicValueConfig));

            writer.WriteElementString("CurrentUuid", CurrentUuid.ToString());

            writer.WriteElementString("BaseUuid", BaseUuid.ToString());

            writer.WriteElementString("Active", Active.ToString());

            if (AlarmConfigDetailsObject != null)
            {
                writer.WriteStartElement("AlarmConfigDetails");
                AlarmConfigDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            if (AlarmLevel != null)
            {
                writer.WriteElementString("AlarmLevel", AlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (CanAutoAnalysis != null)
            {
                writer.WriteElementString("CanAutoAnalysis", CanAutoAnalysis.Value.ToString());
            }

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

            if (CharacteristicValueConfigDetailsObject != null)
            {
                writer.WriteStartElement("CharacteristicValueConfigDetails");
                CharacteristicValueConfigDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            if (FirmwareVersion != null)
            {
                writer.WriteElementString("FirmwareVersion", FirmwareVersion);
            }

            if (FixedOuterRace != null)
            {
                writer.WriteElementString("FixedOuterRace", FixedOuterRace.Value.ToString());
            }

            if (HighestChildAlarmLevel != null)
            {
                writer.WriteElementString("HighestChildAlarmLevel", HighestChildAlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (IsAutoAnalysis != null)
            {
                writer.WriteElementString("IsAutoAnalysis", IsAutoAnalysis.Value.ToString());
            }

            if (Name != null)
            {
                writer.WriteElementString("Name", Name);
            }

            if (SortOrder != null)
            {
                writer.WriteElementString("SortOrder", SortOrder.Value.ToString(CultureInfo.InvariantCulture));
            }

            writer.WriteElementString("Unit", Unit.ToString());

            if (AdditionalInfoGuid.HasValue)
            {
                writer.WriteElementString("AdditionalInfo", AdditionalInfoGuid.Value.ToString());
            }

            if (AlarmMapFirstDimensionGuid.HasValue)
            {
                writer.WriteElementString("AlarmMapFirstDimension", AlarmMapFirstDimensionGuid.Value.ToString());
            }

            if (AlarmMapSecondDimensionGuid.HasValue)
            {
                writer.WriteElementString("AlarmMapSecondDimension", AlarmMapSecondDimensionGuid.Value.ToString());
            }

            if (BearingGuid.HasValue)
            {
                writer.WriteElementString("Bearing", BearingGuid.Value.ToString());
            }

            if (DeviceGuid.HasValue)
            {
                writer.WriteElementString("Device", DeviceGuid.Value.ToString());
            }

            if (MachineGuid.HasValue)
            {
                writer.WriteElementString("Machine", MachineGuid.Value.ToString());
            }

            if (SpeedSourceGuid.HasValue)
            {
                writer.WriteElementString("SpeedSource", SpeedSourceGuid.Value.ToString());
            }

            if (TemplateGuid.HasValue)
            {
                writer.WriteElementString("Template", TemplateGuid.Value.ToString());
            }
        }
    }
}
