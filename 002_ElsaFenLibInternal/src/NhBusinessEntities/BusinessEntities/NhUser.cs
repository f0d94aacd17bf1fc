/*
 * Represents a user record that can be written to and read back from XML, with nullable Guid, date
 * and flag fields plus related devices, logbooks, groups and user maps. ToXml() writes a
 * processing instruction and a root element, then lets ToXml(writer) emit one child element per
 * field. FromXml(string) moves to the first real element and hands over to FromXml(reader), which
 * walks the child elements and fills the matching properties until the closing tag of the root.
 * The string wrappers and DeviceGuid let importers set Guid values from text or without a loaded
 * device object.
 */
using System;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <inheritdoc cref="NhCurrentUuidEntity" />
    /// <inheritdoc cref="INhDeviceEntity" />
    /// <inheritdoc cref="ICreateData" />
    /// <inheritdoc cref="IChangeData" />
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://services.example/synergia/")]
    public class NhUser : NhCurrentUuidEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Device Guid kept for when no Device object is attached; DeviceGuid reads it only while
        /// Device is null.
        /// </summary>
        private Guid? deviceGuid;
        #region Properties
        /// <summary>
        /// Left out by XmlSerializer because UserGroup already carries the same value as an
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual string UserGroupId
        {
            // Returns null when UserGroup has no value, otherwise the Guid in lower case.
            get
            {
                var result = UserGroup;

                return !result.HasValue ? null : result.ToString().ToLower();
            }
            // Blank or unparsable text is ignored and UserGroup keeps its previous value, so this
            // setter can never clear the group to null.
            set
            {
                Guid groupid;

                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out groupid))
                {
                    UserGroup = groupid;
                }
            }
        }

        /// <summary />
        public NhUser()
        {
            // Every collection starts empty and not null, so callers can add items to a new
            // instance right away.
            Devices = new System.Collections.Generic.List<NhDevice>();
            DeviceUserUsers = new System.Collections.Generic.List<NhUserUserMap>();
            Logbooks = new System.Collections.Generic.List<NhLogbook>();
            UserGroups = new System.Collections.Generic.List<NhUserGroup>();
            UserUsers = new System.Collections.Generic.List<NhUserUserMap>();
        }

        [System.Xml.Serialization.XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        #region IChangeData
        #region FullName object
        /// <summary>
        /// Text view of ChangeUser, left out of XmlSerializer output so the Guid is not written
        /// twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual string ChangeUserString
        {
            get
            {
                if (!ChangeUser.HasValue)
                {
                    return null;
                }
                return ChangeUser.GetValueOrDefault().ToString().ToLower();
            }

            // Like UserGroupId, text that is blank or not a Guid leaves ChangeUser unchanged
            // instead of clearing it.
            set
            {
                Guid temp;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out temp))
                {
                    ChangeUser = new Guid?(temp);
                }
            }
        }
        #endregion FullName object

        [System.Xml.Serialization.XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }
        #endregion IChangeData

        #region ICreateData
        [System.Xml.Serialization.XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        #region FullName object
        /// <summary>
        /// Text view of CreateUser; it follows the same null-in and lower-case-out rules as
        /// ChangeUserString.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual string CreateUserString
        {
            get
            {
                if (!CreateUser.HasValue)
                {
                    return null;
                }
                return CreateUser.GetValueOrDefault().ToString().ToLower();
            }

            // Text that is blank or not a Guid is dropped, and the existing CreateUser value
            // stays.
            set
            {
                Guid temp;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out temp))
                {
                    CreateUser = new Guid?(temp);
                }
            }
        }
        #endregion FullName object

        [System.Xml.Serialization.XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }
        #endregion ICreateData

        [System.Xml.Serialization.XmlElement]
        [XmlName("IsDeviceUser")]
        public virtual bool? IsDeviceUser { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("IsReadonly")]
        public virtual bool IsReadonly { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("IsWindowsUser")]
        public virtual bool? IsWindowsUser { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("UserData")]
        public virtual string UserData { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("UserDomain")]
        public virtual string UserDomain { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("UserGroup")]
        public virtual Guid? UserGroup { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("UserName")]
        public virtual string UserName { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("UserPassword")]
        public virtual string UserPassword { get; set; }

        [System.Xml.Serialization.XmlElement]
        [XmlName("UserPrincipalName")]
        public virtual string UserPrincipalName { get; set; }
        #endregion Properties

        #region NH Collections
        /// <summary>
        /// Ignored by XmlSerializer; DeviceGuid carries this relation in XML as a Guid element
        /// named Device.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Collections.Generic.IList<NhDevice> Devices { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Collections.Generic.IList<NhUserUserMap> DeviceUserUsers { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Collections.Generic.IList<NhLogbook> Logbooks { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Collections.Generic.IList<NhUserGroup> UserGroups { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Collections.Generic.IList<NhUserUserMap> UserUsers { get; set; }
        #endregion

        #region "Workaround" for DataImport
        /// <summary>
        /// Serialized under the element name Device, so the XML holds only the device's Guid, not
        /// the whole device object.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            // An attached Device wins over the cached Guid. For example, if deviceGuid holds A and
            // Device.CurrentUuid is B, the getter returns B.
            get { return Device?.CurrentUuid ?? deviceGuid; }
            set
            {
                // The cache is always updated, even to null, but a null value is not pushed into
                // Device. The getter then still returns the device's own Guid while one is
                // attached.
                deviceGuid = value;
                if (Device != null && value != null)
                {
                    Device.CurrentUuid = (Guid)value;
                }
            }
        }
        #endregion "Workaround" for DataImport

        #region Functions/Subs - Public
        /// <summary />
        public virtual void CopyPropertiesFrom(NhUser objectCopyFrom)
        {
            // Only scalar values, the Device reference and the cached device Guid are copied. The
            // collections of this instance are kept as they are.
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.IsDeviceUser = objectCopyFrom.IsDeviceUser;
            this.IsReadonly = objectCopyFrom.IsReadonly;
            this.IsWindowsUser = objectCopyFrom.IsWindowsUser;
            this.UserData = objectCopyFrom.UserData;
            this.UserDomain = objectCopyFrom.UserDomain;
            this.UserGroup = objectCopyFrom.UserGroup;
            this.UserName = objectCopyFrom.UserName;
            this.UserPassword = objectCopyFrom.UserPassword;
            this.UserPrincipalName = objectCopyFrom.UserPrincipalName;
            // Only the reference is copied, so both users then share the same NhDevice instance.
            this.Device = objectCopyFrom.Device;
            // Copied directly so DeviceGuid reads the same value as on the source even when no
            // Device is attached.
            this.deviceGuid = objectCopyFrom.deviceGuid;
        }

        /// <summary />
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var stringReader = new System.IO.StringReader(xml))
            {
                var reader = System.Xml.XmlReader.Create(stringReader);
                // Skips the declaration, comments and whitespace until the reader rests on the
                // first element whose name is not "xml" in any casing. At end of input the reader
                // is no longer on an element, and FromXml(reader) then returns at once.
                while ((reader.NodeType != System.Xml.XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary />
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // The helper is built for NhUser and checked in each branch below. It decides whether
            // a child tag maps to a given property name.
            var nameHelper = new XmlNameHelper(typeof(NhUser));

            // A self-closing root such as <User/> carries no data, so nothing is read and no
            // property is changed.
            if (reader.NodeType != System.Xml.XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            var localname = reader.LocalName;
            var strValue = string.Empty;
            // Stays the root element's name for the whole call. The loop ends at the end tag with
            // this name, and error messages report it.
            var valueName = reader.LocalName;
            var valueField = string.Empty;
            Type valueType = null;

            try
            {
                // Steps past the root start tag and any whitespace, so the next node is either
                // direct text content or the first child.
                reader.Read();
                while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                {
                    reader.Read();
                }

                //Because of no child-nodes: get data direct from reader
                if (reader.HasValue)
                {
                    // Text directly inside the root element is treated as a reference. Only
                    // CurrentUuid is set from it, and the entity is marked to be loaded from the
                    // database later.
                    MustLoadFromDatabase = true;
                    CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                }
                else
                {
                    while (!reader.EOF)
                    {
                        // Child tags that NhUserNames.Ignore accepts fall through to the else
                        // branch below and are skipped node by node.
                        if (reader.NodeType == System.Xml.XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhUserNames.Ignore(reader.LocalName))
                        {
                            // Empty child elements set nothing, so the property keeps whatever
                            // value it had before this call.
                            if (!reader.IsEmptyElement)
                            {
                                localname = reader.LocalName;

                                // Each branch records the field name, its type and the raw text
                                // first. If parsing fails, the catch block uses them to describe
                                // the value that could not be read.
                                if (nameHelper.IsProperty("ChangeDate", localname))
                                {
                                    valueField = "ChangeDate";
                                    valueType = typeof(DateTime);
                                    // ReadElementContentAsString moves the reader past the end
                                    // tag, so these branches need no extra Read call.
                                    strValue = reader.ReadElementContentAsString();

                                    // Whitespace-only text clears the date to null. Any other text
                                    // goes through DateTime.Parse with the invariant culture, so a
                                    // bad date throws and is wrapped as InvalidCast.
                                    ChangeDate = !string.IsNullOrWhiteSpace(strValue) ? DateTime.Parse(strValue, System.Globalization.CultureInfo.InvariantCulture) : new DateTime?();

                                    // DateTime.Parse turns a value with a trailing Z into local
                                    // time. Converting back makes, for example, a value ending in
                                    // T10:00:00Z come out as 10:00 with Kind Utc, the same as
                                    // ToXml wrote it.
                                    if (strValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && ChangeDate != null)
                                    {
                                        ChangeDate = ChangeDate.Value.ToUniversalTime();
                                    }
                                }
                                else
                                if (nameHelper.IsProperty("ChangeUser", localname))
                                {
                                    valueField = "ChangeUser";
                                    valueType = typeof(Guid);
                                    strValue = reader.ReadElementContentAsString();
                                    // Blank text clears ChangeUser to null; text that is not a
                                    // Guid throws and is reported as InvalidCast.
                                    ChangeUser = !string.IsNullOrWhiteSpace(strValue) ? Guid.Parse(strValue) : new Guid?();
                                }
                                else
                                if (nameHelper.IsProperty("CreateDate", localname))
                                {
                                    valueField = "CreateDate";
                                    valueType = typeof(DateTime);
                                    strValue = reader.ReadElementContentAsString();

                                    CreateDate = !string.IsNullOrWhiteSpace(strValue) ? DateTime.Parse(strValue, System.Globalization.CultureInfo.InvariantCulture) : new DateTime?();

                                    if (strValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && CreateDate != null)
                                    {
                                        CreateDate = CreateDate.Value.ToUniversalTime();
                                    }
                                }
                                else
                                if (nameHelper.IsProperty("CreateUser", localname))
                                {
                                    valueField = "CreateUser";
                                    valueType = typeof(Guid);
                                    strValue = reader.ReadElementContentAsString();
                                    CreateUser = !string.IsNullOrWhiteSpace(strValue) ? Guid.Parse(strValue) : new Guid?();
                                }
                                else
                                if (nameHelper.IsProperty("CurrentUuid", localname))
                                {
                                    valueField = "CurrentUuid";
                                    valueType = typeof(Guid);
                                    strValue = reader.ReadElementContentAsString();
                                    // Unlike the nullable fields, CurrentUuid has no blank case,
                                    // so empty text fails in Guid.Parse.
                                    CurrentUuid = Guid.Parse(strValue);
                                }
                                else
                                if (nameHelper.IsProperty("Device", localname))
                                {
                                    // The child element is handed to a new NhDevice to read, and
                                    // any earlier Device is replaced. ToXml writes this element as
                                    // the device's Guid text.
                                    Device = new NhDevice();
                                    Device.FromXml(reader);
                                }
                                else
                                if (nameHelper.IsProperty("IsDeviceUser", localname))
                                {
                                    valueField = "IsDeviceUser";
                                    valueType = typeof(bool);
                                    strValue = reader.ReadElementContentAsString();
                                    IsDeviceUser = !string.IsNullOrWhiteSpace(strValue) ? bool.Parse(strValue) : new bool?();
                                }
                                else
                                if (nameHelper.IsProperty("IsReadonly", localname))
                                {
                                    valueField = "IsReadonly";
                                    valueType = typeof(bool);
                                    strValue = reader.ReadElementContentAsString();
                                    // IsReadonly is not nullable, so whitespace inside the tag
                                    // throws instead of leaving the value unset. bool.Parse
                                    // accepts the "True"/"False" text that ToXml writes, in any
                                    // casing.
                                    IsReadonly = bool.Parse(strValue);
                                }
                                else
                                if (nameHelper.IsProperty("IsWindowsUser", localname))
                                {
                                    valueField = "IsWindowsUser";
                                    valueType = typeof(bool);
                                    strValue = reader.ReadElementContentAsString();
                                    IsWindowsUser = !string.IsNullOrWhiteSpace(strValue) ? bool.Parse(strValue) : new bool?();
                                }
                                else
                                if (nameHelper.IsProperty("UserData", localname))
                                {
                                    valueField = "UserData";
                                    valueType = typeof(string);
                                    strValue = reader.ReadElementContentAsString();
                                    // Strings are stored as read, whitespace included; an empty
                                    // element never reaches this branch and leaves the old value.
                                    UserData = strValue;
                                }
                                else
                                if (nameHelper.IsProperty("UserDomain", localname))
                                {
                                    valueField = "UserDomain";
                                    valueType = typeof(string);
                                    strValue = reader.ReadElementContentAsString();
                                    UserDomain = strValue;
                                }
                                else
                                if (nameHelper.IsProperty("UserGroup", localname))
                                {
                                    valueField = "UserGroup";
                                    valueType = typeof(Guid);
                                    strValue = reader.ReadElementContentAsString();
                                    UserGroup = !string.IsNullOrWhiteSpace(strValue) ? Guid.Parse(strValue) : new Guid?();
                                }
                                else
                                if (nameHelper.IsProperty("UserName", localname))
                                {
                                    valueField = "UserName";
                                    valueType = typeof(string);
                                    strValue = reader.ReadElementContentAsString();
                                    UserName = strValue;
                                }
                                else
                                if (nameHelper.IsProperty("UserPassword", localname))
                                {
                                    valueField = "UserPassword";
                                    valueType = typeof(string);
                                    strValue = reader.ReadElementContentAsString();
                                    // The password text is stored exactly as it appears in the
                                    // XML, with no conversion.
                                    UserPassword = strValue;
                                }
                                else
                                if (nameHelper.IsProperty("UserPrincipalName", localname))
                                {
                                    valueField = "UserPrincipalName";
                                    valueType = typeof(string);
                                    strValue = reader.ReadElementContentAsString();
                                    UserPrincipalName = strValue;
                                }
                                else
                                {
                                    // Any element that is not ignored and matches no property
                                    // stops the read with TagNotFound. Properties already set
                                    // before this point keep their new values.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), valueName, localname, "", null, "", null);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only the end tag with the root's name ends the loop. The end tags of
                            // the children are consumed by ReadElementContentAsString, and the
                            // rest is skipped by Read below.
                            if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == valueName)
                            {
                                break;
                            }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUser reached.");
                            }
                            reader.Read();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                // Parsing errors are wrapped with the last recorded field, type and text. For a
                // failure inside the Device branch these values still belong to the scalar field
                // read before it.
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), valueName, localname, strValue, ex, valueField, valueType);
            }
        }

        /// <summary />
        public override string ToXml()
        {
            // Builds the root element name from the NhUser type; a blank name cannot form a valid
            // root, so the call stops with an exception.
            var nameHelper = new XmlNameHelper(typeof(NhUser));

            var className = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(this.GetType(), className);
            }

            var output = new System.Text.StringBuilder();
            using (var writer = System.Xml.XmlWriter.Create(output))
            {
                // The declaration is written as a processing instruction, so the output always
                // begins with version 1.0 before the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // The overload writes only the child elements; the start and end of the root
                // element stay in this method.
                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var result = output.ToString();

            // Returns null instead of an empty string if the builder ends up holding only
            // whitespace.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

            return result;
        }

        /// <summary />
        public override void ToXml(System.Xml.XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // Callers serializing many entities can pass one helper in; otherwise a new one is
            // built for NhUser.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhUser));
            }

            // Nullable fields are written only when they have a value, so a missing element means
            // null to FromXml, which then leaves the property untouched.
            if (ChangeDate.HasValue) // write ChangeDate
            {
                writer.WriteStartElement("ChangeDate");
                // The "O" round-trip format keeps the Kind: UTC values end in Z and local values
                // carry an offset, which FromXml handles with its Z check.
                writer.WriteValue(ChangeDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (ChangeUser.HasValue) // write ChangeUser
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            if (CreateDate.HasValue) // write CreateDate
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (CreateUser.HasValue) // write CreateUser
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.Value.ToString());
                writer.WriteEndElement();
            }

            // CurrentUuid and IsReadonly are written every time, because FromXml cannot read empty
            // text for them.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            // Through DeviceGuid the element holds either the attached device's Guid or the cached
            // one, and it is skipped when neither exists.
            if (DeviceGuid.HasValue)
            {
                writer.WriteStartElement("Device");
                writer.WriteValue(DeviceGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (IsDeviceUser.HasValue)
            {
                writer.WriteStartElement("IsDeviceUser");
                writer.WriteValue(IsDeviceUser.Value.ToString());
                writer.WriteEndElement();
            }

            // bool.ToString gives "True" or "False", which bool.Parse in FromXml accepts.
            writer.WriteStartElement("IsReadonly");
            writer.WriteValue(IsReadonly.ToString());
            writer.WriteEndElement();

            if (IsWindowsUser.HasValue)
            {
                writer.WriteStartElement("IsWindowsUser");
                writer.WriteValue(IsWindowsUser.Value.ToString());
                writer.WriteEndElement();
            }

            // String fields are written every time; FromXml reads an empty element back by leaving
            // the existing value, not by setting it to null.
            writer.WriteStartElement("UserData");
            writer.WriteValue(UserData);
            writer.WriteEndElement();

            writer.WriteStartElement("UserDomain");
            writer.WriteValue(UserDomain);
            writer.WriteEndElement();

            if (UserGroup.HasValue) // write UserGroup
            {
                writer.WriteStartElement("UserGroup");
                writer.WriteValue(UserGroup.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("UserName");
            writer.WriteValue(UserName);
            writer.WriteEndElement();

            // The password is written out as stored, next to the other string fields.
            writer.WriteStartElement("UserPassword");
            writer.WriteValue(UserPassword);
            writer.WriteEndElement();

            writer.WriteStartElement("UserPrincipalName");
            writer.WriteValue(UserPrincipalName);
            writer.WriteEndElement();
        }
        #endregion Functions/Subs - Public
    }
}
