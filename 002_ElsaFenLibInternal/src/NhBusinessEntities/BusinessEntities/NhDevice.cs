/*
 * NhDevice holds one device record: plain values, audit data, three detail sub-objects, links to
 * related entities and collections, and it converts itself to and from XML by hand. Each single
 * related entity is kept twice, as the loaded entity and as a stored Guid field. The matching
 * *Guid property returns the entity's CurrentUuid when the entity is loaded and the stored Guid
 * otherwise. ToXml writes the child elements in a fixed order, with related entities as bare Guids
 * and detail objects nested. FromXml walks one record's child elements and accepts a bare Guid as
 * a whole record, marking it MustLoadFromDatabase. CopyPropertiesFrom copies values, references
 * and stored Guids but no collections.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Class NhDevice.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhDevice : NhBaseUuidEntity, IParentSearchable, IActiveSearchable, INhActiveEntity, INhReadOnlyEntity,
        INhNameEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Contains AdditionalInfoGuid for the Xml fromat
        /// </summary>
        private Guid? additionalInfoGuid;

        /// <summary>
        /// Contains AdminUserGuid for the Xml fromat
        /// </summary>
        private Guid? adminUserGuid;

        /// <summary>
        /// Contains DeviceTypeGuid for the Xml fromat
        /// </summary>
        private Guid? deviceTypeGuid;

        /// <summary>
        /// Gets the last fetched job data id.
        /// </summary>
        /// <value>The last fetched job data id.</value>
        [XmlIgnore]
        public virtual long? LastFetchedJobDataId { get; set; }

        /// <summary>
        /// Parent devices of this device
        /// </summary>
        [XmlIgnore]
        public virtual List<NhDevice> ParentList
        {
            // Builds the ancestor chain by recursing up Parent and returns a new list on every
            // call, so changing the list does not change the device. The root comes first and the
            // direct parent last. For example, if A is the parent of B and B is the parent of C,
            // C.ParentList is [A, B] and A.ParentList is empty.
            get
            {
                List<NhDevice> parentList = new List<NhDevice>();

                // A device without a parent is a root and has no ancestors; this case ends the
                // recursion.
                if (Parent == null)
                {
                    return parentList;
                }

                // parentList is still empty at this point, so Except removes nothing and the
                // parent's whole ancestor chain is taken over in its own order.
                parentList.AddRange(Parent.ParentList.Except(parentList).ToList());
                // The direct parent is appended after its own ancestors, which keeps the
                // root-first order.
                parentList.Add(Parent);

                return parentList;
            }
        }

        /// <summary>
        /// Contains ParentGuid for the Xml fromat
        /// </summary>
        private Guid? parentGuid;

        /// <summary>
        /// Contains RemoteSettingGuid for the Xml fromat
        /// </summary>
        private Guid? remoteSettingGuid;

        /// <summary>
        /// Contains StructureGuid for the Xml fromat
        /// </summary>
        private Guid? structureGuid;

        /// <summary>
        /// Adds Guid-only child elements to typeElement for Structure, Parent and DeviceType, but
        /// only where the entity is not loaded and a Guid is stored. A loaded entity adds nothing
        /// here. AdditionalInfo, AdminUser and RemoteSetting are not handled by this method.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (Structure == null)
            {
                // Because Structure is null here, StructureGuid returns the stored field value.
                if (StructureGuid.HasValue)
                {
                    typeElement.Add(new XElement("Structure", StructureGuid));
                }
            }

            if (Parent == null)
            {
                if (ParentGuid.HasValue)
                {
                    typeElement.Add(new XElement("Parent", ParentGuid));
                }
            }

            if (DeviceType == null)
            {
                if (DeviceTypeGuid.HasValue)
                {
                    typeElement.Add(new XElement("DeviceType", DeviceTypeGuid));
                }
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NhDevice"/> class.
        /// </summary>
        public NhDevice()
        {
            // Every collection starts empty rather than null, so code can add to it or loop over
            // it on a new device without a null check. FromXml and CopyPropertiesFrom never touch
            // these lists.
            ActionCatalogs = new List<NhActionCatalog>();
            CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
            DeviceMachines = new List<NhDeviceMachineMap>();
            Devices = new List<NhDevice>();
            ExternalDevices = new List<NhExternalDevice>();
            ImportIncidentsStructureMachineDevices = new List<NhImportIncidentsStructureMachineDeviceMap>();
            JobConfigs = new List<NhJobConfig>();
            Logbooks = new List<NhLogbook>();
            LogicalInputChannels = new List<NhLogicalInputChannel>();
            Modules = new List<NhModule>();
            OutputConfigs = new List<NhOutputConfig>();
            Trigger = new List<NhTrigger>();
            UserGroups = new List<NhUserGroup>();
            Users = new List<NhUser>();
            Validators = new List<NhValidator>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indicates Active
        /// </summary>
        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Indicates AlarmLevel
        /// </summary>
        [XmlElement]
        [XmlName("AlarmLevel")]
        public virtual short? AlarmLevel { get; set; }

        /// <summary>
        /// Indicates ChangeDate
        /// </summary>
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Exposes ChangeUser as text for storage or binding; a null ChangeUser gives null.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get
            {
                // The Guid text is lowercased, so the same Guid always gives the same string
                // whatever casing the text it was parsed from had.
                return ChangeUser == null
                    ? null
                    : ChangeUser.ToString().ToLower();
            }

            set
            {
                // Empty, whitespace-only or unparsable text is ignored and the previous ChangeUser
                // stays. This setter can therefore never clear ChangeUser to null.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid result))
                {
                    ChangeUser = result;
                }
            }
        }

        /// <summary>
        /// Indicates ChangeUser
        /// </summary>
        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Indicates CreateDate
        /// </summary>
        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Same text conversion as ChangeUserString, applied to CreateUser. Blank or invalid text
        /// leaves CreateUser unchanged.
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get
            {
                return CreateUser == null
                    ? null
                    : CreateUser.ToString().ToLower();
            }

            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid result))
                {
                    CreateUser = result;
                }
            }
        }

        /// <summary>
        /// Indicates CreateUser
        /// </summary>
        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// Gets or sets the device details.
        /// </summary>
        /// <value>The device details.</value>
        [XmlIgnore]
        public virtual string DeviceDetails
        {
            // DeviceDetails is the text form of DeviceDetailsObject. Its ToXml builds the text
            // fresh on every read, so changes made to the object show up in the next read.
            get
            {
                if (DeviceDetailsObject == null)
                {
                    return null;
                }

                return DeviceDetailsObject.ToXml();
            }

            set
            {
                // Non-blank text always builds a new NhDeviceDetails and fills it through FromXml.
                // If FromXml throws, the error is not caught here and DeviceDetailsObject already
                // points to the new, partly filled object.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    DeviceDetailsObject = new NhDeviceDetails();
                    DeviceDetailsObject.FromXml(value);
                }
                else
                {
                    // Blank text clears the details instead of keeping the previous object.
                    DeviceDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// Typed detail object, written by ToXml as a nested element. DeviceDetails wraps it as a
        /// string.
        /// </summary>
        [XmlElement("DeviceDetails")]
        [XmlName("DeviceDetails")]
        public virtual NhDeviceDetails DeviceDetailsObject { get; set; }

        /// <summary>
        /// Indicates FirmwareVersion
        /// </summary>
        [XmlElement]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// Indicates LastFetchedJobDataUuid
        /// </summary>
        [XmlElement("LastFetchedJobDataUuid")]
        [XmlName("LastFetchedJobDataUuid")]
        public virtual Guid? LastFetchedJobDataUuid { get; set; }

        /// <summary>
        /// Indicates Name
        /// </summary>
        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Backing field for ReadOnly. It exists so the setter can also update IsReadOnlyMode.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// Indicates ReadOnly
        /// </summary>
        /// <value><c>true</c> if [read only]; otherwise, <c>false</c>.</value>
        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                // Every assignment through ReadOnly, including those in FromXml and
                // CopyPropertiesFrom, also sets IsReadOnlyMode to the same value.
                IsReadOnlyMode = readOnly;
            }
        }

        /// <summary>
        /// Same string wrapping as DeviceDetails, applied to RemoteDetailsObject with a new
        /// NhRemoteDetails. Blank text clears the object.
        /// </summary>
        [XmlIgnore]
        public virtual string RemoteDetails
        {
            get
            {
                if (RemoteDetailsObject == null)
                {
                    return null;
                }

                return RemoteDetailsObject.ToXml();
            }

            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    RemoteDetailsObject = new NhRemoteDetails();
                    RemoteDetailsObject.FromXml(value);
                }
                else
                {
                    RemoteDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// Typed remote detail object, written by ToXml as a nested element and wrapped as text by
        /// RemoteDetails.
        /// </summary>
        [XmlElement("RemoteDetails")]
        [XmlName("RemoteDetails")]
        public virtual NhRemoteDetails RemoteDetailsObject { get; set; }

        /// <summary>
        /// Indicates SerialNumber
        /// </summary>
        [XmlElement]
        [XmlName("SerialNumber")]
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// Indicates SortOrder
        /// </summary>
        [XmlElement]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        /// <summary>
        /// Indicates Sync
        /// </summary>
        [XmlElement]
        [XmlName("Sync")]
        public virtual bool? Sync { get; set; }

        /// <summary>
        /// Same string wrapping as DeviceDetails, applied to VersionDetailsObject with a new
        /// NhVersionDetails. Blank text clears the object.
        /// </summary>
        [XmlIgnore]
        public virtual string VersionDetails
        {
            get
            {
                if (VersionDetailsObject == null)
                {
                    return null;
                }

                return VersionDetailsObject.ToXml();
            }

            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    VersionDetailsObject = new NhVersionDetails();
                    VersionDetailsObject.FromXml(value);
                }
                else
                {
                    VersionDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// Typed version detail object, written by ToXml as a nested element and wrapped as text by
        /// VersionDetails.
        /// </summary>
        [XmlElement("VersionDetails")]
        [XmlName("VersionDetails")]
        public virtual NhVersionDetails VersionDetailsObject { get; set; }

        #endregion

        #region Navigation properties

        /// <summary>
        /// Contains ActionCatalogs
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhActionCatalog> ActionCatalogs { get; set; }

        /// <summary>
        /// Contains AdditionalInfo
        /// </summary>
        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        /// <summary>
        /// Contains AdminUser
        /// </summary>
        [XmlIgnore]
        [XmlName("AdminUser")]
        public virtual NhUser AdminUser { get; set; }

        /// <summary>
        /// Contains CharacteristicValueConfigs
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhCharacteristicValueConfig> CharacteristicValueConfigs { get; set; }

        /// <summary>
        /// Contains DeviceMachines
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhDeviceMachineMap> DeviceMachines { get; set; }

        /// <summary>
        /// Contains Devices
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhDevice> Devices { get; set; }

        /// <summary>
        /// Contains DeviceType
        /// </summary>
        [XmlIgnore]
        [XmlName("DeviceType")]
        public virtual NhDeviceType DeviceType { get; set; }

        /// <summary>
        /// Contains ExternalDevices
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhExternalDevice> ExternalDevices { get; set; }

        /// <summary>
        /// Contains ImportIncidentsStructureMachineDevices
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhImportIncidentsStructureMachineDeviceMap> ImportIncidentsStructureMachineDevices { get; set; }

        /// <summary>
        /// Contains JobConfigs
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhJobConfig> JobConfigs { get; set; }

        /// <summary>
        /// Contains Logbooks
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhLogbook> Logbooks { get; set; }

        /// <summary>
        /// Contains LogicalInputChannels
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhLogicalInputChannel> LogicalInputChannels { get; set; }

        /// <summary>
        /// Contains Modules
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhModule> Modules { get; set; }

        /// <summary>
        /// Contains OutputConfigs
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhOutputConfig> OutputConfigs { get; set; }

        /// <summary>
        /// Contains Parent
        /// </summary>
        [XmlIgnore]
        [XmlName("Parent")]
        public virtual NhDevice Parent { get; set; }

        /// <summary>
        /// Contains RemoteSetting
        /// </summary>
        [XmlIgnore]
        [XmlName("RemoteSetting")]
        public virtual NhRemoteSetting RemoteSetting { get; set; }

        /// <summary>
        /// Contains Structure
        /// </summary>
        [XmlIgnore]
        [XmlName("Structure")]
        public virtual NhStructure Structure { get; set; }

        /// <summary>
        /// Contains Trigger
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhTrigger> Trigger { get; set; }

        /// <summary>
        /// Contains UserGroups
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhUserGroup> UserGroups { get; set; }

        /// <summary>
        /// Contains Users
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhUser> Users { get; set; }

        /// <summary>
        /// Contains Validators
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhValidator> Validators { get; set; }

        #endregion

        #region Navigation Guid Only

        /// <summary>
        /// Contains	AdditionalInfoGuid for Xml format
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            // Returns the loaded AdditionalInfo's CurrentUuid when the entity is present and the
            // stored Guid otherwise. This lets ToXml write a reference even when only the Guid is
            // known.
            get
            {
                if (AdditionalInfo == null)
                {
                    return additionalInfoGuid;
                }

                return AdditionalInfo.CurrentUuid;
            }

            set
            {
                // The value is always stored, so it is still there if AdditionalInfo is later set
                // to null.
                additionalInfoGuid = value;

                // When the entity is loaded, a non-null value also overwrites the entity's
                // CurrentUuid. For example, setting G while AdditionalInfo holds H changes the
                // entity to G. Setting null only clears the stored field, so the getter still
                // returns H.
                if (AdditionalInfo != null && value != null)
                {
                    AdditionalInfo.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Contains	AdminUserGuid for Xml format
        /// </summary>
        [XmlElement("AdminUser")]
        public virtual Guid? AdminUserGuid
        {
            // Same lookup as AdditionalInfoGuid, for AdminUser: the loaded user's CurrentUuid wins
            // over the stored Guid.
            get
            {
                if (AdminUser == null)
                {
                    return adminUserGuid;
                }

                return AdminUser.CurrentUuid;
            }

            set
            {
                // Stored first, so the Guid is kept even when no AdminUser is loaded.
                adminUserGuid = value;

                // A non-null value also renames the loaded AdminUser, which changes that NhUser
                // object for every holder of the same instance.
                if (AdminUser != null && value != null)
                {
                    AdminUser.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Contains	DeviceTypeGuid for Xml format
        /// </summary>
        [XmlElement("DeviceType")]
        public virtual Guid? DeviceTypeGuid
        {
            // Same lookup for DeviceType. SetGuidOnlyReferences relies on this property returning
            // the stored field when DeviceType is null.
            get
            {
                if (DeviceType == null)
                {
                    return deviceTypeGuid;
                }

                return DeviceType.CurrentUuid;
            }

            set
            {
                // The stored Guid is set even when DeviceType is loaded, so it is ready if the
                // entity is detached later.
                deviceTypeGuid = value;

                if (DeviceType != null && value != null)
                {
                    DeviceType.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Contains	ParentGuid for Xml format
        /// </summary>
        [XmlElement("Parent")]
        public virtual Guid? ParentGuid
        {
            // Same lookup for Parent. SetGuidOnlyReferences and ToXml use it to refer to the
            // parent device by Guid.
            get
            {
                if (Parent == null)
                {
                    return parentGuid;
                }

                return Parent.CurrentUuid;
            }

            set
            {
                parentGuid = value;

                // With a loaded Parent, a non-null value changes the CurrentUuid of another
                // NhDevice object. That object may be shared as Parent by several devices.
                if (Parent != null && value != null)
                {
                    Parent.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Contains	RemoteSettingGuid for Xml format
        /// </summary>
        [XmlElement("RemoteSetting")]
        public virtual Guid? RemoteSettingGuid
        {
            // Same lookup for RemoteSetting: the loaded entity's CurrentUuid, otherwise the stored
            // Guid.
            get
            {
                if (RemoteSetting == null)
                {
                    return remoteSettingGuid;
                }

                return RemoteSetting.CurrentUuid;
            }

            set
            {
                // The stored field is always updated, including to null.
                remoteSettingGuid = value;

                if (RemoteSetting != null && value != null)
                {
                    RemoteSetting.CurrentUuid = (Guid)value;
                }
            }
        }

        /// <summary>
        /// Contains	StructureGuid for Xml format
        /// </summary>
        [XmlElement("Structure")]
        public virtual Guid? StructureGuid
        {
            // Same lookup for Structure. SetGuidOnlyReferences relies on the stored-field fallback
            // when Structure is null.
            get
            {
                if (Structure == null)
                {
                    return structureGuid;
                }

                return Structure.CurrentUuid;
            }

            set
            {
                structureGuid = value;

                // A non-null value also overwrites the loaded Structure's CurrentUuid.
                if (Structure != null && value != null)
                {
                    Structure.CurrentUuid = (Guid)value;
                }
            }
        }

        #endregion

        #region CopyPropertiesFrom

        /// <summary>
        /// Copies all properties from given object to object from which was called (exclude properties
        /// "InsertTimestamp", "UpdateTimestamp", "Version")
        /// </summary>
        /// <param name="objectCopyFrom">Object with all values that will be copied to current object</param>
        public virtual void CopyPropertiesFrom(NhDevice objectCopyFrom)
        {
            // Copies field by field. The collections and LastFetchedJobDataId are not copied. A
            // null objectCopyFrom throws NullReferenceException on this first access.
            Active = objectCopyFrom.Active;
            AlarmLevel = objectCopyFrom.AlarmLevel;
            // BaseUuid and CurrentUuid are copied too, so the target takes on the source's
            // identity.
            BaseUuid = objectCopyFrom.BaseUuid;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            // Detail objects pass through their XML string. This device gets newly parsed objects
            // rather than the source's instances, and null source details clear this device's
            // details.
            DeviceDetails = objectCopyFrom.DeviceDetails;
            FirmwareVersion = objectCopyFrom.FirmwareVersion;
            LastFetchedJobDataUuid = objectCopyFrom.LastFetchedJobDataUuid;
            Name = objectCopyFrom.Name;
            // Goes through the property, so IsReadOnlyMode is set as well.
            ReadOnly = objectCopyFrom.ReadOnly;
            RemoteDetails = objectCopyFrom.RemoteDetails;
            SerialNumber = objectCopyFrom.SerialNumber;
            SortOrder = objectCopyFrom.SortOrder;
            Sync = objectCopyFrom.Sync;
            VersionDetails = objectCopyFrom.VersionDetails;
            // Related entities are shared by reference, not cloned.
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            AdminUser = objectCopyFrom.AdminUser;
            DeviceType = objectCopyFrom.DeviceType;
            Parent = objectCopyFrom.Parent;
            RemoteSetting = objectCopyFrom.RemoteSetting;
            Structure = objectCopyFrom.Structure;
            // The stored Guids are written straight into the fields, after the entities, bypassing
            // the Guid setters. This way the shared entities' CurrentUuid values are not
            // overwritten.
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            adminUserGuid = objectCopyFrom.adminUserGuid;
            deviceTypeGuid = objectCopyFrom.deviceTypeGuid;
            parentGuid = objectCopyFrom.parentGuid;
            remoteSettingGuid = objectCopyFrom.remoteSettingGuid;
            structureGuid = objectCopyFrom.structureGuid;
        }

        #endregion

        #region FromXml

        /// <summary>
        /// Entry point for a whole XML document. Blank input leaves the device unchanged. Otherwise
        /// the reader moves to the first element not named xml (in any case), and parsing continues
        /// in FromXml(XmlReader).
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Loop until Element because <?xml version="1.0" encoding="utf-16" ?> is an entry too
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                // If the text holds no element, the reader ends at EOF on a non-element node and
                // the reader overload does nothing.
                FromXml(reader);
            }
        }

        /// <summary>
        /// Reads one record, starting at its start element. If the reader is not on an element, or
        /// the element is empty, the device is left unchanged. Tag names are matched through an
        /// XmlNameHelper built for NhDevice.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhDevice));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // Context for stopping and for error reports. The record's own tag and depth mark
                // where the loop stops. The tmp values hold the current tag, its raw text, and the
                // latest scalar property and its type.
                string tmpTagName = reader.LocalName;
                string tmpCastFromString = string.Empty;
                string tmpClassName = reader.LocalName;
                int tmpClassDepth = reader.Depth;
                string tmpPropertyName = string.Empty;
                Type tmpPropertyType = null;

                try
                {
                    // Steps into the record's content. Whitespace nodes also report a value, so
                    // they are skipped before the text check.
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    // Text directly inside the record means a Guid-only reference, as ToXml writes
                    // for Parent. Only CurrentUuid is set, and MustLoadFromDatabase flags that the
                    // rest is not present. Text that is not a Guid raises FormatException, which
                    // is wrapped below as InvalidCast.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());

                        // ReadContentAsString leaves the reader on the record's end tag. The
                        // calling loop then reads past it.
                        return;
                    }

                    // Runs until this record's own end tag; reaching EOF first is treated as an
                    // error.
                    while (!reader.EOF)
                    {
                        // Elements accepted by NhDeviceNames.Ignore are not matched. They fall to
                        // the else branch and are stepped over node by node.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhDeviceNames.Ignore(reader.LocalName))
                        {
                            // An empty element carries no value, so the property keeps its current
                            // value. For example, <Name/> does not clear Name.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }

                            tmpTagName = reader.LocalName;

                            // Each scalar branch uses ReadElementContentAsString, which also moves
                            // past the end tag, so no extra Read is needed before the next pass.
                            // Boolean.Parse accepts the True/False text that ToXml writes.
                            if (nameHelper.IsProperty("Active", tmpTagName))
                            {
                                tmpPropertyName = "Active";
                                tmpPropertyType = typeof(Boolean);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                Active = Boolean.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("AdditionalInfo", tmpTagName))
                            {
                                // Reference tags get a new entity filled by that entity's own
                                // FromXml, which sees either a full nested element or a bare Guid.
                                // Any previously loaded entity is replaced.
                                AdditionalInfo = new NhAdditionalInfo();
                                AdditionalInfo.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("AdminUser", tmpTagName))
                            {
                                AdminUser = new NhUser();
                                AdminUser.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("AlarmLevel", tmpTagName))
                            {
                                tmpPropertyName = "AlarmLevel";
                                tmpPropertyType = typeof(Int16);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // Nullable numbers: blank text gives null and any other text must
                                // parse. For example, "7" gives 7, while "70000" overflows Int16
                                // and ends up reported as InvalidCast.
                                AlarmLevel = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (Int16?)Int16.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("BaseUuid", tmpTagName))
                            {
                                tmpPropertyName = "BaseUuid";
                                tmpPropertyType = typeof(Guid);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // BaseUuid has no blank case; its text must be a valid Guid.
                                BaseUuid = Guid.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("ChangeDate", tmpTagName))
                            {
                                tmpPropertyName = "ChangeDate";
                                tmpPropertyType = typeof(DateTime);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // Parsed with the invariant culture. DeviceTime.Parse turns text
                                // ending in Z into local time, so the next step converts it back.
                                // For example, T10:00:00Z read on a machine at UTC+2 becomes 12:00
                                // local and then 10:00 UTC.
                                ChangeDate = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (DateTime?)DateTime.Parse(tmpCastFromString, CultureInfo.InvariantCulture);
                                if (tmpCastFromString.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && ChangeDate != null)
                                    ChangeDate = ChangeDate.Value.ToUniversalTime();
                            }
                            else if (nameHelper.IsProperty("ChangeUser", tmpTagName))
                            {
                                tmpPropertyName = "ChangeUser";
                                tmpPropertyType = typeof(Guid);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                ChangeUser = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (Guid?)Guid.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("CreateDate", tmpTagName))
                            {
                                tmpPropertyName = "CreateDate";
                                tmpPropertyType = typeof(DateTime);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // Same date handling as ChangeDate, so a trailing Z yields a UTC
                                // CreateDate.
                                CreateDate = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (DateTime?)DateTime.Parse(tmpCastFromString, CultureInfo.InvariantCulture);
                                if (tmpCastFromString.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && CreateDate != null)
                                    CreateDate = CreateDate.Value.ToUniversalTime();
                            }
                            else if (nameHelper.IsProperty("CreateUser", tmpTagName))
                            {
                                tmpPropertyName = "CreateUser";
                                tmpPropertyType = typeof(Guid);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                CreateUser = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (Guid?)Guid.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("CurrentUuid", tmpTagName))
                            {
                                tmpPropertyName = "CurrentUuid";
                                tmpPropertyType = typeof(Guid);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // Replaces the identity set by the constructor or an earlier read.
                                CurrentUuid = Guid.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("DeviceDetailsObject", tmpTagName))
                            {
                                // Detail objects are read as nested elements by their own FromXml,
                                // replacing any existing object.
                                DeviceDetailsObject = new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceDetails();
                                DeviceDetailsObject.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("DeviceType", tmpTagName))
                            {
                                DeviceType = new NhDeviceType();
                                DeviceType.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("FirmwareVersion", tmpTagName))
                            {
                                tmpPropertyName = "FirmwareVersion";
                                tmpPropertyType = typeof(String);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // String values are taken verbatim, including surrounding
                                // whitespace.
                                FirmwareVersion = tmpCastFromString;
                            }
                            else if (nameHelper.IsProperty("LastFetchedJobDataUuid", tmpTagName))
                            {
                                tmpPropertyName = "LastFetchedJobDataUuid";
                                tmpPropertyType = typeof(Guid);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                LastFetchedJobDataUuid = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (Guid?)Guid.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("Name", tmpTagName))
                            {
                                tmpPropertyName = "Name";
                                tmpPropertyType = typeof(String);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                Name = tmpCastFromString;
                            }
                            else if (nameHelper.IsProperty("Parent", tmpTagName))
                            {
                                // The parent is another NhDevice read by this same method. A bare
                                // Guid gives a Parent holding only CurrentUuid with
                                // MustLoadFromDatabase set; a full element is read recursively.
                                Parent = new NhDevice();
                                Parent.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("ReadOnly", tmpTagName))
                            {
                                tmpPropertyName = "ReadOnly";
                                tmpPropertyType = typeof(Boolean);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                // Assigned through the property, so IsReadOnlyMode follows the
                                // parsed value.
                                ReadOnly = Boolean.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("RemoteDetailsObject", tmpTagName))
                            {
                                RemoteDetailsObject = new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhRemoteDetails();
                                RemoteDetailsObject.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("RemoteSetting", tmpTagName))
                            {
                                RemoteSetting = new NhRemoteSetting();
                                RemoteSetting.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("SerialNumber", tmpTagName))
                            {
                                tmpPropertyName = "SerialNumber";
                                tmpPropertyType = typeof(String);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                SerialNumber = tmpCastFromString;
                            }
                            else if (nameHelper.IsProperty("SortOrder", tmpTagName))
                            {
                                tmpPropertyName = "SortOrder";
                                tmpPropertyType = typeof(Int32);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                SortOrder = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (Int32?)Int32.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("Structure", tmpTagName))
                            {
                                Structure = new NhStructure();
                                Structure.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("Sync", tmpTagName))
                            {
                                tmpPropertyName = "Sync";
                                tmpPropertyType = typeof(Boolean);
                                tmpCastFromString = reader.ReadElementContentAsString();
                                Sync = string.IsNullOrWhiteSpace(tmpCastFromString) ? null : (Boolean?)Boolean.Parse(tmpCastFromString);
                            }
                            else if (nameHelper.IsProperty("VersionDetailsObject", tmpTagName))
                            {
                                VersionDetailsObject = new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhVersionDetails();
                                VersionDetailsObject.FromXml(reader);
                            }
                            else
                            {
                                // Any unmatched element that is not ignored aborts the read with
                                // TagNotFound. Properties read before it keep their new values.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), tmpClassName, tmpTagName, "", null, "", null);
                            }
                        }
                        else
                        {
                            // The loop ends at the closing tag with this record's own name and depth,
                            // so the end tag of a nested Parent read as a bare Guid does not stop it.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tmpClassName && reader.Depth == tmpClassDepth)
                                break;
                            else if (reader.EOF)
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDevice reached.");

                            // Non-element nodes, such as whitespace and end tags of children, are
                            // stepped over here.
                            reader.Read();
                        }
                    }
                }
                catch (Exception castEx)
                {
                    // An NhXmlReaderException from this method or from a nested FromXml passes
                    // through unchanged, so its own context is kept.
                    if (castEx is NhXmlReaderException)
                    {
                        throw;
                    }

                    // Every other failure becomes InvalidCast with the last tag and raw text
                    // recorded. This includes parse errors, overflow and the end-of-file Exception
                    // above. The property name and type come from the latest scalar branch,
                    // because entity and detail branches do not update them.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), tmpClassName, tmpTagName, tmpCastFromString, castEx, tmpPropertyName, tmpPropertyType);
                }
            }
        }

        #endregion

        #region ToXml

        /// <summary>
        /// Serializes to a complete document. It writes a processing instruction named xml, a root
        /// element named by XmlNameHelper for NhDevice, and the child elements from
        /// ToXml(XmlWriter).
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhDevice));
            string xmlClassname = nameHelper.GetXmlClassname();

            // A blank class name stops the method before anything is written.
            if (string.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(GetType(), xmlClassname);
            }
            StringBuilder stringBuilder = new StringBuilder();
            // The writer is disposed at the end of the using block before the StringBuilder is
            // read, which flushes buffered output into it.
            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer, null);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string result = stringBuilder.ToString();

            // Blank output is returned as null rather than as an empty string.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Writes only the child elements; the caller opens and closes the surrounding element, as
        /// ToXml() does. Tags come in alphabetical order, but FromXml matches them by name, not
        /// position. LastFetchedJobDataId and the collections are not written.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhDevice));

            // Booleans are written as True or False, which Boolean.Parse reads back.
            writer.WriteStartElement("Active");
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();

            // Related entities are written only as their Guid, through the Guid property, so a
            // loaded entity's CurrentUuid wins over the stored field. FromXml hands that text to a
            // new entity's own FromXml.
            if (AdditionalInfoGuid != null)
            {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (AdminUserGuid != null)
            {
                writer.WriteStartElement("AdminUser");
                writer.WriteValue(AdminUserGuid.Value.ToString());
                writer.WriteEndElement();
            }

            // Optional values are left out when null, and reading such output then leaves the
            // property unchanged.
            if (AlarmLevel != null)
            {
                writer.WriteStartElement("AlarmLevel");
                writer.WriteValue(AlarmLevel.Value.ToString());
                writer.WriteEndElement();
            }

            // BaseUuid and CurrentUuid are always written, and FromXml requires both to parse as
            // Guids.
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(BaseUuid.ToString());
            writer.WriteEndElement();

            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip "O" format keeps ticks and kind. UTC values end in Z, which
                // FromXml uses to restore them as UTC; local values carry their offset.
                writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            if (CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            if (DeviceDetailsObject != null)
            {
                // Detail objects are nested, filled by their own ToXml(writer), rather than
                // reduced to a Guid.
                writer.WriteStartElement("DeviceDetails");
                DeviceDetailsObject.ToXml(writer, null);
                writer.WriteEndElement();
            }

            if (DeviceTypeGuid != null)
            {
                writer.WriteStartElement("DeviceType");
                writer.WriteValue(DeviceTypeGuid.Value.ToString());
                writer.WriteEndElement();
            }

            // FirmwareVersion, Name and SerialNumber are written on every call, unlike the
            // optional values above.
            writer.WriteStartElement("FirmwareVersion");
            writer.WriteValue(FirmwareVersion);
            writer.WriteEndElement();

            if (LastFetchedJobDataUuid != null)
            {
                writer.WriteStartElement("LastFetchedJobDataUuid");
                writer.WriteValue(LastFetchedJobDataUuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();

            if (ParentGuid != null)
            {
                writer.WriteStartElement("Parent");
                writer.WriteValue(ParentGuid.Value.ToString());
                writer.WriteEndElement();
            }

            // ReadOnly is always written; on reading it also sets IsReadOnlyMode through the
            // property.
            writer.WriteStartElement("ReadOnly");
            writer.WriteValue(ReadOnly.ToString());
            writer.WriteEndElement();

            if (RemoteDetailsObject != null)
            {
                writer.WriteStartElement("RemoteDetails");
                RemoteDetailsObject.ToXml(writer, null);
                writer.WriteEndElement();
            }

            if (RemoteSettingGuid != null)
            {
                writer.WriteStartElement("RemoteSetting");
                writer.WriteValue(RemoteSettingGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("SerialNumber");
            writer.WriteValue(SerialNumber);
            writer.WriteEndElement();

            if (StructureGuid != null)
            {
                writer.WriteStartElement("Structure");
                writer.WriteValue(StructureGuid.Value.ToString());
                writer.WriteEndElement();
            }

            // Sync is nullable and is left out when null, matching the blank-to-null rule in
            // FromXml.
            if (Sync != null)
            {
                writer.WriteStartElement("Sync");
                writer.WriteValue(Sync.Value.ToString());
                writer.WriteEndElement();
            }

            if (VersionDetailsObject != null)
            {
                writer.WriteStartElement("VersionDetails");
                VersionDetailsObject.ToXml(writer, null);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
