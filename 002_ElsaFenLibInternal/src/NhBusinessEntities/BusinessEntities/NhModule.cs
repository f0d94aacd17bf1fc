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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// A module of a device (e.g. a ProLink module) with the channels it holds: whether it is attached
    /// and can be removed, and its details.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhModule : NhCurrentUuidEntity, INhNameEntity, INhReadOnlyEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        private Guid? additionalInfoGuid;
        private Guid? deviceGuid;

        public NhModule()
        {
            Channels = new List<NhChannel>();
        }

        /// <summary>
        /// Gets or sets whether the module is attached to the device.
        /// </summary>
        [XmlElement]
        [XmlName("Attached")]
        public virtual bool Attached { get; set; }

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
        /// Gets or sets whether the module has not been stored in the database yet.
        /// </summary>
        [XmlElement]
        [XmlName("IsNew")]
        public virtual bool IsNew { get; set; }

        /// <summary>
        /// Gets or sets ModuleDetailsObject in its XML form, as it is stored; a blank text clears it.
        /// </summary>
        [XmlIgnore]
        public virtual string ModuleDetails
        {
            get => ModuleDetailsObject?.ToXml();
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    ModuleDetailsObject = null;
                }
                else
                {
                    ModuleDetailsObject = new NhModuleDetails();
                    ModuleDetailsObject.FromXml(value);
                }
            }
        }

        [XmlElement("ModuleDetails")]
        [XmlName("ModuleDetails")]
        public virtual NhModuleDetails ModuleDetailsObject { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly { get; set; }

        /// <summary>
        /// Gets or sets whether the module can be removed from the device.
        /// </summary>
        [XmlElement]
        [XmlName("Removable")]
        public virtual bool Removable { get; set; }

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

        [XmlIgnore]
        public virtual IList<NhChannel> Channels { get; set; }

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
        }

        /// <summary>
        /// Copies the values and references of another NhModule; the lists are not copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhModule objectCopyFrom)
        {
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Attached = objectCopyFrom.Attached;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            IsNew = objectCopyFrom.IsNew;
            ModuleDetails = objectCopyFrom.ModuleDetails;
            Name = objectCopyFrom.Name;
            ReadOnly = objectCopyFrom.ReadOnly;
            Removable = objectCopyFrom.Removable;
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            Device = objectCopyFrom.Device;
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            deviceGuid = objectCopyFrom.deviceGuid;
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

            var nameHelper = new XmlNameHelper(typeof(NhModule));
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
                        else if (nameHelper.IsProperty("Attached", elementName))
                        {
                            nameOfPropertyToSave = "Attached";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Attached = bool.Parse(elementValue);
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
                        else if (nameHelper.IsProperty("IsNew", elementName))
                        {
                            nameOfPropertyToSave = "IsNew";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            IsNew = bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("ModuleDetailsObject", elementName))
                        {
                            ModuleDetailsObject = new NhModuleDetails();
                            ModuleDetailsObject.FromXml(reader);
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
                            ReadOnly = bool.Parse(elementValue);
                        }
                        else if (nameHelper.IsProperty("Removable", elementName))
                        {
                            nameOfPropertyToSave = "Removable";
                            typeOfPropertyToSave = typeof(bool);
                            elementValue = reader.ReadElementContentAsString();
                            Removable = bool.Parse(elementValue);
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
            var nameHelper = new XmlNameHelper(typeof(NhModule));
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
            nameHelper = nameHelper ?? new XmlNameHelper(typeof(NhModule));

            writer.WriteElementString("CurrentUuid", CurrentUuid.ToString());

            writer.WriteElementString("Attached", Attached.ToString());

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

            writer.WriteElementString("IsNew", IsNew.ToString());

            if (ModuleDetailsObject != null)
            {
                writer.WriteStartElement("ModuleDetails");
                ModuleDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            if (Name != null)
            {
                writer.WriteElementString("Name", Name);
            }

            writer.WriteElementString("ReadOnly", ReadOnly.ToString());

            writer.WriteElementString("Removable", Removable.ToString());

            if (AdditionalInfoGuid.HasValue)
            {
                writer.WriteElementString("AdditionalInfo", AdditionalInfoGuid.Value.ToString());
            }

            if (DeviceGuid.HasValue)
            {
                writer.WriteElementString("Device", DeviceGuid.Value.ToString());
            }
        }
    }
}
