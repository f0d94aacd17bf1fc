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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// A measurement job of a device: its kind, its measurement configurations, triggers and
    /// validators, and the characteristic value it belongs to.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhJobConfig : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, INhReadOnlyEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        private Guid? additionalInfoGuid;
        private Guid? deviceGuid;
        private Guid? parentCharacteristicValueGuid;

        public NhJobConfig()
        {
            JobConfigTriggers = new List<NhJobConfigTriggerMap>();
            JobConfigValidators = new List<NhJobConfigValidatorMap>();
            JobData = new List<NhJobData>();
            MeasurementConfigs = new List<NhMeasurementConfig>();
        }

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        [XmlElement]
        [XmlName("AlarmLevel")]
        public virtual short? AlarmLevel { get; set; }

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
        /// Gets or sets whether the job runs on the device.
        /// </summary>
        [XmlElement]
        [XmlName("Enabled")]
        public virtual bool? Enabled { get; set; }

        [XmlElement]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets whether the job only serves triggers and validators.
        /// </summary>
        [XmlElement]
        [XmlName("IsTriggerValidatorJob")]
        public virtual bool? IsTriggerValidatorJob { get; set; }

        [XmlElement]
        [XmlName("JobType")]
        public virtual int? JobType { get; set; }

        /// <summary>
        /// Gets or sets JobConfigDetailsObject in its XML form, as it is stored; a blank text clears it.
        /// </summary>
        [XmlIgnore]
        public virtual string JobConfigDetails
        {
            get => JobConfigDetailsObject?.ToXml();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    JobConfigDetailsObject = null;
                }
                else
                {
                    JobConfigDetailsObject = new NhJobConfigDetails();
                    JobConfigDetailsObject.FromXml(value);
                }
            }
        }

        [XmlElement("JobConfigDetails")]
        [XmlName("JobConfigDetails")]
        public virtual NhJobConfigDetails JobConfigDetailsObject { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool? ReadOnly { get; set; }

        /// <summary>
        /// A job whose ReadOnly is unknown counts as writable.
        /// </summary>
        bool INhReadOnlyEntity.ReadOnly
        {
            get => ReadOnly ?? false;
            set => ReadOnly = value;
        }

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

        /// <summary>
        /// Gets or sets the characteristic value the job belongs to.
        /// </summary>
        [XmlIgnore]
        [XmlName("ParentCharacteristicValue")]
        public virtual NhCharacteristicValueConfig ParentCharacteristicValue { get; set; }

        /// <summary>
        /// Gets or sets the id of ParentCharacteristicValue: the loaded object's when there is one, else the one
        /// kept; setting it also sets the id of a loaded object.
        /// </summary>
        [XmlElement("ParentCharacteristicValue")]
        public virtual Guid? ParentCharacteristicValueGuid
        {
            get => ParentCharacteristicValue == null ? parentCharacteristicValueGuid : ParentCharacteristicValue.CurrentUuid;
            set
            {
                parentCharacteristicValueGuid = value;
                if (ParentCharacteristicValue != null && value.HasValue)
                {
                    ParentCharacteristicValue.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        public virtual IList<NhJobConfigTriggerMap> JobConfigTriggers { get; set; }

        [XmlIgnore]
        public virtual IList<NhJobConfigValidatorMap> JobConfigValidators { get; set; }

        [XmlIgnore]
        public virtual IList<NhJobData> JobData { get; set; }

        [XmlIgnore]
        public virtual IList<NhMeasurementConfig> MeasurementConfigs { get; set; }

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

            if (Device == null && DeviceGuid.HasValue)
            {
                typeElement.Add(new XElement("Device", DeviceGuid));
            }

            if (ParentCharacteristicValue == null && ParentCharacteristicValueGuid.HasValue)
            {
                typeElement.Add(new XElement("ParentCharacteristicValue", ParentCharacteristicValueGuid));
            }
        }

        /// <summary>
        /// Copies the values and references of another NhJobConfig; the lists are not copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhJobConfig objectCopyFrom)
        {
            CurrentUuid = objectCopyFrom.CurrentUuid;
            BaseUuid = objectCopyFrom.BaseUuid;
            Active = objectCopyFrom.Active;
            AlarmLevel = objectCopyFrom.AlarmLevel;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            Enabled = objectCopyFrom.Enabled;
            FirmwareVersion = objectCopyFrom.FirmwareVersion;
            IsTriggerValidatorJob = objectCopyFrom.IsTriggerValidatorJob;
            JobType = objectCopyFrom.JobType;
            JobConfigDetails = objectCopyFrom.JobConfigDetails;
            Name = objectCopyFrom.Name;
            ReadOnly = objectCopyFrom.ReadOnly;
            SortOrder = objectCopyFrom.SortOrder;
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            Device = objectCopyFrom.Device;
            ParentCharacteristicValue = objectCopyFrom.ParentCharacteristicValue;
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            deviceGuid = objectCopyFrom.deviceGuid;
            parentCharacteristicValueGuid = objectCopyFrom.parentCharacteristicValueGuid;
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

            var nameHelper = new XmlNameHelper(typeof(NhJobConfig));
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
                        else if (nameHelper.IsProperty("AlarmLevel", elementName))
                        {
                            nameOfPropertyToSave = "AlarmLevel";
                            typeOfPropertyToSave = typeof(short);
                            elementValue = reader.ReadElementContentAsString();
                            AlarmLevel = string.IsNullOrWhiteSpace(elementValue) ? (short?)null : short.Parse(elementValue, CultureInfo.InvariantCulture);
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
                        else if (nameHelper.IsProperty("Enabled", elementName))
                        {
                            nameOfPropertyToSave = "Enabled";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Enabled = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("FirmwareVersion", elementName))
                        {
                            nameOfPropertyToSave = "FirmwareVersion";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            FirmwareVersion = elementValue;
                        }
                        else if (nameHelper.IsProperty("IsTriggerValidatorJob", elementName))
                        {
                            nameOfPropertyToSave = "IsTriggerValidatorJob";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            IsTriggerValidatorJob = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("JobType", elementName))
                        {
                            nameOfPropertyToSave = "JobType";
                            typeOfPropertyToSave = typeof(int);
                            elementValue = reader.ReadElementContentAsString();
                            JobType = string.IsNullOrWhiteSpace(elementValue) ? (int?)null : int.Parse(elementValue, CultureInfo.InvariantCulture);
                        }
                        else if (nameHelper.IsProperty("JobConfigDetailsObject", elementName))
                        {
                            JobConfigDetailsObject = new NhJobConfigDetails();
                            JobConfigDetailsObject.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("Name", elementName))
                        {
                            nameOfPropertyToSave = "Name";
                            typeOfPropertyToSave = typeof(string);
                            elementValue = reader.ReadElementContentAsString();
                            Name = elementValue;
                        }
                        else if (nameHelper.IsProperty("ReadOnly", elementName))
                        {
                            nameOfPropertyToSave = "ReadOnly";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            ReadOnly = string.IsNullOrWhiteSpace(elementValue) ? (bool?)null : bool.Parse(elementValue);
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
                        else if (nameHelper.IsProperty("Device", elementName))
                        {
                            Device = new NhDevice();
                            Device.FromXml(reader);
                        }
                        else if (nameHelper.IsProperty("ParentCharacteristicValue", elementName))
                        {
                            ParentCharacteristicValue = new NhCharacteristicValueConfig();
                            ParentCharacteristicValue.FromXml(reader);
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
            var nameHelper = new XmlNameHelper(typeof(NhJobConfig));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhJobConfig));

            writer.WriteElementString("CurrentUuid", CurrentUuid.ToString());

            writer.WriteElementString("BaseUuid", BaseUuid.ToString());

            writer.WriteElementString("Active", Active.ToString());

            if (AlarmLevel != null)
            {
                writer.WriteElementString("AlarmLevel", AlarmLevel.Value.ToString(CultureInfo.InvariantCulture));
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

            if (Enabled != null)
            {
                writer.WriteElementString("Enabled", Enabled.Value.ToString());
            }

            if (FirmwareVersion != null)
            {
                writer.WriteElementString("FirmwareVersion", FirmwareVersion);
            }

            if (IsTriggerValidatorJob != null)
            {
                writer.WriteElementString("IsTriggerValidatorJob", IsTriggerValidatorJob.Value.ToString());
            }

            if (JobType != null)
            {
                writer.WriteElementString("JobType", JobType.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (JobConfigDetailsObject != null)
            {
                writer.WriteStartElement("JobConfigDetails");
                JobConfigDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Name != null)
            {
                writer.WriteElementString("Name", Name);
            }

            if (ReadOnly != null)
            {
                writer.WriteElementString("ReadOnly", ReadOnly.Value.ToString());
            }

            if (SortOrder != null)
            {
                writer.WriteElementString("SortOrder", SortOrder.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (AdditionalInfoGuid.HasValue)
            {
                writer.WriteElementString("AdditionalInfo", AdditionalInfoGuid.Value.ToString());
            }

            if (DeviceGuid.HasValue)
            {
                writer.WriteElementString("Device", DeviceGuid.Value.ToString());
            }

            if (ParentCharacteristicValueGuid.HasValue)
            {
                writer.WriteElementString("ParentCharacteristicValue", ParentCharacteristicValueGuid.Value.ToString());
            }
        }
    }
}
