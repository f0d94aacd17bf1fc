/*
 * Holds one output configuration as a persisted entity and converts it to and from XML by hand. It
 * carries flags, a name, audit stamps, firmware version, sort order, a unit id and four
 * references: additional info, channel, characteristic value config and device. Each reference
 * pairs an object property that XmlSerializer skips with a Guid property that returns the attached
 * object's CurrentUuid, or else a private backing field, so XML can hold just the id. ToXml writes
 * each reference as bare Guid text. FromXml treats an element whose first content is text as a
 * reference and flags the entity for loading from the database. Otherwise it walks the child
 * elements by name and hands nested objects the shared XmlReader.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// The XmlName attributes on the properties hold the element names, and FromXml matches
    /// incoming element names through an XmlNameHelper built for this type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhOutputConfig : NhBaseUuidEntity, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Backing field for ReadOnly, kept separate so the setter can also update the inherited
        /// IsReadOnlyMode.
        /// </summary>
        private bool readOnly;
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhActiveEntity START
        /// <summary>
        /// Active
        /// </summary>
        [XmlElement()]
        [XmlName("Active")]
        public virtual bool Active { get; set; }
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhActiveEntity End

        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhReadOnlyEntity START
        /// <summary>
        /// ReadOnly
        /// </summary>
        [XmlElement()]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly 
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
#pragma warning disable CS0618
                // CS0618 is the obsolete-member warning; assigning through ReadOnly is the path
                // shown here that keeps readOnly and IsReadOnlyMode equal, and CopyPropertiesFrom
                // and FromXml both use it.
                IsReadOnlyMode = readOnly;
#pragma warning restore CS0618
            }
        }
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhReadOnlyEntity End
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhNameEntity START
        /// <summary>
        /// Name
        /// </summary>
        [XmlElement()]
        [XmlName("Name")]
        public virtual string Name {get;set; }
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhNameEntity End

        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.ICreateData START
        /// <summary>
        /// CreateDate
        /// </summary>
        [XmlElement()]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }
        /// <summary>
        /// String view of CreateUser: the getter gives the lower-case Guid or null. The setter
        /// ignores blank or unparsable text, so it can set CreateUser but never clear it back to
        /// null.
        /// </summary>
        [XmlIgnore()]
        public virtual string CreateUserString { get { return CreateUser.HasValue ? CreateUser.ToString().ToLower() : null; } set { if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid parsedValue)) { CreateUser = parsedValue; } } }
        /// <summary>
        /// CreateUser
        /// </summary>
        [XmlElement()]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.ICreateData End

        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.IChangeData START
        /// <summary>
        /// ChangeDate
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }
        /// <summary>
        /// String view of ChangeUser with the same rules: lower-case Guid out, and blank or
        /// unparsable input leaves ChangeUser unchanged rather than clearing it.
        /// </summary>
        [XmlIgnore()]
        public virtual string ChangeUserString { get { return ChangeUser.HasValue ? ChangeUser.ToString().ToLower() : null; } set { if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid parsedValue)) { ChangeUser = parsedValue; } } }
        /// <summary>
        /// ChangeUser
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }
        //Interface: ElsaFen.LibInternal.NhBusinessEntities.Interfaces.IChangeData End


        [XmlIgnore()]
        public virtual Nullable<long> UnitId { get; set; }
        /// <summary>
        /// Can be used to create XML Objects with only Guid
        /// References.
        /// </summary>
        /// <param name="typeElement"></param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            // Writes a Guid-only element only when the reference is known by id alone, meaning no
            // object is attached but the Guid property has a value. The characteristic value
            // config and the channel are the two references handled here.
            if (CharacteristicValueConfig == null)
            {
                // When an object is attached, this method adds nothing, and the Guid property
                // would return that object's CurrentUuid anyway.
                if (CharacteristicValueConfigGuid.HasValue)
                    typeElement.Add(new XElement("CharacteristicValueConfig", CharacteristicValueConfigGuid));
            }

            // Same rule for the channel: an id-only reference adds a Channel element holding the
            // Guid.
            if (Channel == null)
            {
                if (ChannelGuid.HasValue)
                    typeElement.Add(new XElement("Channel", ChannelGuid));
            }
        }


        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and the type can also be created
        /// empty and then filled through FromXml.
        /// </summary>
        public NhOutputConfig()
        { }

        /// <summary>
        /// XmlName: FirmwareVersion
        /// </summary>
        [XmlElement()]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// XmlName: SortOrder
        /// </summary>
        [XmlElement()]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        /// <summary>
        /// String view of OutputConfigDetailsObject that XmlSerializer skips. It is built fresh
        /// from the object on every read, so nothing is cached.
        /// </summary>
        [XmlIgnore()]
        public virtual string OutputConfigDetails
        {
            get
            {
                // No details object means no string; callers get null, not an empty document.
                if (OutputConfigDetailsObject == null)
                {
                    return null;
                }
                else
                {
                    // Each get serializes the current object again, so changes made to
                    // OutputConfigDetailsObject show up in the next read.
                    return OutputConfigDetailsObject.ToXml();
                }
            }
            set
            {
                // Any non-blank string replaces the whole details object with a newly parsed one
                // rather than merging into the existing instance.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    OutputConfigDetailsObject = new NhOutputConfigDetails();
                    OutputConfigDetailsObject.FromXml(value);
                }
                else
                {
                    // Null, empty or whitespace input clears the details object.
                    OutputConfigDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// XmlName: OutputConfigDetails
        /// </summary>
        [XmlElement("OutputConfigDetails")]
        [XmlName("OutputConfigDetails")]
        public virtual NhOutputConfigDetails OutputConfigDetailsObject { get; set; }

        /// <summary>
        /// XmlName: Unit
        /// </summary>
        [XmlElement()]
        [XmlName("Unit")]
        public virtual Guid? Unit { get; set; }
        /// <summary>
        /// XmlName: AdditionalInfo
        /// </summary>
        [XmlIgnore()]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }
        /// <summary>
        /// Holds the additional-info id while no AdditionalInfo object is attached.
        /// </summary>
        Guid? additionalInfoGuid;
        /// <summary>
        /// XmlSerializer writes this Guid under the element name AdditionalInfo, while the object
        /// property itself is skipped.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            get
            {
                // The attached object takes precedence. If the field holds G1 and an object with
                // CurrentUuid G2 is attached, the getter returns G2; after the object is set back
                // to null it returns G1 again.
                if (AdditionalInfo == null)
                {
                    return additionalInfoGuid;
                }
                else
                {
                    return AdditionalInfo.CurrentUuid;
                }
            }
            set
            {
                // The field is always updated, and a non-null value is also pushed into the
                // attached object's CurrentUuid. Setting null while an object is attached leaves
                // the object's id in place, so the getter still returns it.
                additionalInfoGuid = value;
                if ((AdditionalInfo != null) && (value.HasValue))
                {
                    AdditionalInfo.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// XmlName: Channel
        /// </summary>
        [XmlIgnore()]
        [XmlName("Channel")]
        public virtual NhChannel Channel { get; set; }
        /// <summary>
        /// Holds the channel id while no Channel object is attached.
        /// </summary>
        Guid? channelGuid;
        /// <summary>
        /// Serialized under the element name Channel in place of the skipped Channel object.
        /// </summary>
        [XmlElement("Channel")]
        public virtual Guid? ChannelGuid
        {
            get
            {
                // An attached Channel wins: its CurrentUuid is returned, and the stored field is
                // used only when Channel is null.
                if (Channel == null)
                {
                    return channelGuid;
                }
                else
                {
                    return Channel.CurrentUuid;
                }
            }
            set
            {
                // Stores the id and, for a non-null value, rewrites the attached channel's
                // CurrentUuid, so two entities sharing one NhChannel instance both see the change.
                channelGuid = value;
                if ((Channel != null) && (value.HasValue))
                {
                    Channel.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// XmlName: CharacteristicValueConfig
        /// </summary>
        [XmlIgnore()]
        [XmlName("CharacteristicValueConfig")]
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }
        /// <summary>
        /// Holds the characteristic value config id while no object is attached.
        /// </summary>
        Guid? characteristicValueConfigGuid;
        /// <summary>
        /// Serialized under the element name CharacteristicValueConfig in place of the skipped
        /// object property.
        /// </summary>
        [XmlElement("CharacteristicValueConfig")]
        public virtual Guid? CharacteristicValueConfigGuid
        {
            get
            {
                // Returns the attached object's CurrentUuid when present, otherwise the stored
                // field.
                if (CharacteristicValueConfig == null)
                {
                    return characteristicValueConfigGuid;
                }
                else
                {
                    return CharacteristicValueConfig.CurrentUuid;
                }
            }
            set
            {
                // Updates the field and, for a non-null value, the attached object's CurrentUuid;
                // null never clears the object's id.
                characteristicValueConfigGuid = value;
                if ((CharacteristicValueConfig != null) && (value.HasValue))
                {
                    CharacteristicValueConfig.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// XmlName: Device
        /// </summary>
        [XmlIgnore()]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        /// <summary>
        /// Holds the device id while no Device object is attached.
        /// </summary>
        Guid? deviceGuid;

        /// <summary>
        /// Serialized under the element name Device in place of the skipped Device object.
        /// </summary>
        [XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            get
            {
                // Returns Device.CurrentUuid when a device is attached, otherwise the stored id.
                if (Device == null)
                {
                    return deviceGuid;
                }
                else
                {
                    return Device.CurrentUuid;
                }
            }
            set
            {
                // Stores the id and, for a non-null value, writes it into the attached device's
                // CurrentUuid.
                deviceGuid = value;
                if ((Device != null) && (value.HasValue))
                {
                    Device.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Copies every field of another instance, including its BaseUuid and CurrentUuid, so the
        /// copy carries the same identity. A null argument throws NullReferenceException at the
        /// first assignment.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhOutputConfig objectCopyFrom)
        {
            Active = objectCopyFrom.Active;
            BaseUuid = objectCopyFrom.BaseUuid;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            FirmwareVersion = objectCopyFrom.FirmwareVersion;
            Name = objectCopyFrom.Name;
            // Going through the string property makes the copy re-parse the source details, so it
            // gets its own NhOutputConfigDetails instance instead of sharing the source's.
            OutputConfigDetails = objectCopyFrom.OutputConfigDetails;
            // Assigned through the setter so IsReadOnlyMode follows as well.
            ReadOnly = objectCopyFrom.ReadOnly;
            SortOrder = objectCopyFrom.SortOrder;
            Unit = objectCopyFrom.Unit;
            // These four are plain reference assignments, so both instances share the same child
            // objects afterwards.
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            Channel = objectCopyFrom.Channel;
            CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            Device = objectCopyFrom.Device;
            // The private backing fields are copied directly instead of through the Guid setters.
            // Those setters would write the ids into the now shared child objects' CurrentUuid.
            additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            channelGuid = objectCopyFrom.channelGuid;
            characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
            deviceGuid = objectCopyFrom.deviceGuid;
        }

        #region Xml-De- and Serialization methodes
        /// <summary>
        /// Wenn eine Xml-Klasse das Interface IFromXml concret implementiert wird sie als Reader übergeben !
        /// Diese Funktion wird dann für jedes Unterelement die jeweilige Funktion der Unterklasse aufgerufen.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Blank input returns at once and leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader sr = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sr);
                // Skips the declaration, whitespace and any other non-element nodes, and also
                // elements named xml in any casing, until the reader rests on the first real
                // element or reaches the end.
                while (((reader.NodeType != XmlNodeType.Element) || (reader.LocalName.ToLower() == "xml"))
                        && (!reader.EOF))
                {
                    reader.Read();
                }
                // Passes the reader positioned on the root start tag. At end of input the reader
                // overload sees no element and does nothing.
                FromXml(reader);
            }
        }
        /// <summary>
        /// Expects the reader on this object's start tag and reads until the matching end tag,
        /// leaving the reader on that end tag for the caller. A non-element or self-closing element
        /// is not read and changes nothing.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhOutputConfig));            
            if (reader.NodeType == XmlNodeType.Element)
            {
                if (!reader.IsEmptyElement)
                {
                    // localName follows each child element, while currentPropertyName keeps this
                    // object's own element name, both to spot its end tag and to report errors.
                    string localName = reader.LocalName;
                    // These three track the last scalar being parsed, so a failure can be reported
                    // with the raw text, the property and its target type.
                    string stringValueToParse = string.Empty;
                    string currentPropertyName = reader.LocalName;
                    string currentPropertyType = string.Empty;
                    Type typeOfXmlValue = null;
                    try
                    {
                        // Steps into the element's content and past formatting whitespace to find
                        // its first real node.
                        reader.Read();
                        while (reader.NodeType == XmlNodeType.Whitespace)
                        {
                            reader.Read();
                        }
                        // Content that starts with a value rather than a child element is the bare
                        // Guid form ToXml writes for references, for example a Channel element
                        // holding only an id. Only CurrentUuid is set and the entity is marked for
                        // loading. A text that is not a Guid throws FormatException, which the
                        // catch wraps.
                        if (reader.HasValue)
                        {
                            MustLoadFromDatabase = true; //Sämtliche Daten müssen aus der Datenbank geladen werden
                            CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                            return; //Es handelt sich um ein reines Referenzelement, es muss nach dem Auslesen aus der Datenbank nachgeladen werden.
                        }

                        while (!reader.EOF)
                        {
                            // Names accepted by the NhOutputConfigNames ignore list fall to the
                            // else branch, which steps past them node by node.
                            if ((reader.NodeType == XmlNodeType.Element)
                                && (!NhBusinessEntitiesXmlNames.NhOutputConfigNames.Ignore(reader.LocalName)))
                            {
                                // A self-closing child such as an empty Name element is stepped
                                // over, so its property keeps its previous value instead of being
                                // cleared.
                                if (!reader.IsEmptyElement)
                                {
                                    localName = reader.LocalName;
                                    if (nameHelper.IsProperty("Active", localName))
                                    {
                                        currentPropertyType = "Active";
                                        typeOfXmlValue = typeof(Boolean);
                                        // ReadElementContentAsString consumes the whole element,
                                        // end tag included, so the loop goes on at the next
                                        // sibling. Boolean.Parse accepts True and False in any
                                        // casing, the form ToXml writes.
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        Active = Boolean.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("AdditionalInfo", localName))
                                    {
                                        // A fresh object replaces any existing one and reads its
                                        // element from the shared reader. A reader left on the
                                        // child's end tag, as this class's own FromXml leaves it,
                                        // is stepped past by the else branch below.
                                        AdditionalInfo = new NhAdditionalInfo();
                                        AdditionalInfo.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("BaseUuid", localName))
                                    {
                                        currentPropertyType = "BaseUuid";
                                        typeOfXmlValue = typeof(Guid);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Unlike the nullable fields, an element with only
                                        // whitespace makes Guid.Parse throw, and the catch reports
                                        // it as an invalid cast.
                                        BaseUuid = Guid.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("ChangeDate", localName))
                                    {
                                        currentPropertyType = "ChangeDate";
                                        typeOfXmlValue = typeof(DateTime);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // DateTime.Parse turns a Z-suffixed text into local time.
                                        // The check below turns it back into UTC, so a UTC value
                                        // written by ToXml in round-trip format comes back with
                                        // Kind Utc.
                                        ChangeDate = string.IsNullOrWhiteSpace(stringValueToParse) ? (DateTime?)null : DateTime.Parse(stringValueToParse, CultureInfo.InvariantCulture);
                                        // Texts with an explicit offset instead of Z are not
                                        // converted back and stay in local time.
                                        if (stringValueToParse.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (ChangeDate.HasValue)
                                            {
                                                ChangeDate = ChangeDate.Value.ToUniversalTime();
                                            }
                                        }
                                    }
                                    else if (nameHelper.IsProperty("ChangeUser", localName))
                                    {
                                        currentPropertyType = "ChangeUser";
                                        typeOfXmlValue = typeof(Guid);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Whitespace-only content clears ChangeUser to null,
                                        // unlike ChangeUserString, which ignores blank input.
                                        ChangeUser = string.IsNullOrWhiteSpace(stringValueToParse) ? (Guid?)null : Guid.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("Channel", localName))
                                    {
                                        Channel = new NhChannel();
                                        Channel.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CharacteristicValueConfig", localName))
                                    {
                                        CharacteristicValueConfig = new NhCharacteristicValueConfig();
                                        CharacteristicValueConfig.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CreateDate", localName))
                                    {
                                        currentPropertyType = "CreateDate";
                                        typeOfXmlValue = typeof(DateTime);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Same date handling as ChangeDate: parsed with the
                                        // invariant culture, and a trailing Z is restored to UTC.
                                        CreateDate = string.IsNullOrWhiteSpace(stringValueToParse) ? (DateTime?)null : DateTime.Parse(stringValueToParse, CultureInfo.InvariantCulture);
                                        if (stringValueToParse.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (CreateDate.HasValue)
                                            {
                                                CreateDate = CreateDate.Value.ToUniversalTime();
                                            }
                                        }
                                    }
                                    else if (nameHelper.IsProperty("CreateUser", localName))
                                    {
                                        currentPropertyType = "CreateUser";
                                        typeOfXmlValue = typeof(Guid);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        CreateUser = string.IsNullOrWhiteSpace(stringValueToParse) ? (Guid?)null : Guid.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("CurrentUuid", localName))
                                    {
                                        currentPropertyType = "CurrentUuid";
                                        typeOfXmlValue = typeof(Guid);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Replaces the identity read from this element; a missing
                                        // or malformed value fails here and is wrapped by the
                                        // catch.
                                        CurrentUuid = Guid.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("Device", localName))
                                    {
                                        Device = new NhDevice();
                                        Device.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("FirmwareVersion", localName))
                                    {
                                        currentPropertyType = "FirmwareVersion";
                                        typeOfXmlValue = typeof(String);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Text is taken verbatim, including surrounding
                                        // whitespace.
                                        FirmwareVersion = stringValueToParse;
                                    }
                                    else if (nameHelper.IsProperty("Name", localName))
                                    {
                                        currentPropertyType = "Name";
                                        typeOfXmlValue = typeof(String);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        Name = stringValueToParse;
                                    }
                                    else if (nameHelper.IsProperty("OutputConfigDetailsObject", localName))
                                    {
                                        // The property OutputConfigDetailsObject carries XmlName
                                        // OutputConfigDetails, which is the element name ToXml
                                        // writes for the nested details.
                                        OutputConfigDetailsObject = new NhOutputConfigDetails();
                                        OutputConfigDetailsObject.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("ReadOnly", localName))
                                    {
                                        currentPropertyType = "ReadOnly";
                                        typeOfXmlValue = typeof(Boolean);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Assigned through the setter so IsReadOnlyMode is updated
                                        // too.
                                        ReadOnly = Boolean.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("SortOrder", localName))
                                    {
                                        currentPropertyType = "SortOrder";
                                        typeOfXmlValue = typeof(Int32);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        // Int32.Parse uses the current culture. A text such as
                                        // 2147483648 overflows, and the OverflowException is
                                        // wrapped as an invalid cast by the catch.
                                        SortOrder = string.IsNullOrWhiteSpace(stringValueToParse) ? (Int32?)null : Int32.Parse(stringValueToParse);
                                    }
                                    else if (nameHelper.IsProperty("Unit", localName))
                                    {
                                        currentPropertyType = "Unit";
                                        typeOfXmlValue = typeof(Guid);
                                        stringValueToParse = reader.ReadElementContentAsString();
                                        Unit = string.IsNullOrWhiteSpace(stringValueToParse) ? (Guid?)null : Guid.Parse(stringValueToParse);
                                    }
                                    else
                                    {
                                        // Any element name not matched above stops the read. The
                                        // error names this object's element and the unknown tag,
                                        // and the catch passes it on unchanged.
                                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), currentPropertyName, localName, string.Empty);
                                    }
                                }
                                else
                                {
                                    reader.Read();
                                }

                            }
                            else
                            {
                                // Reaching this object's own end tag ends the read with the reader
                                // still on it. End tags of children and other nodes are simply
                                // stepped over.
                                if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == currentPropertyName))
                                {
                                    return; //Verlassen des Lesevorganges damit die übergeordnete Methode die Kontrolle übernehmen kann.
                                }
                                else if (reader.EOF)
                                {
                                    throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhOutputConfig reached.");
                                }
                                else
                                {
                                    reader.Read();
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors already typed for XML reading pass through unchanged, so a
                        // TagNotFound from here or from a nested child keeps its meaning.
                        if (e is NhXmlReaderException)
                        {
                            throw;
                        }
                        // Everything else, such as parse, overflow or XmlReader errors, is wrapped
                        // with the element name, the last raw text and the property and type that
                        // were being parsed.
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), currentPropertyName, localName, stringValueToParse, e, currentPropertyType, typeOfXmlValue);
                    }
                }
            }
        }
        /// <summary>
        /// Diese Funktion gibt das XML des Objektes aus
        /// </summary>
        /// <returns>gibt den String des Objektes zurück</returns>
        public override string ToXml()
        {
            // The root element name comes from the XmlNameHelper for this type; a blank name
            // throws before anything is written.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhOutputConfig));
            string currentClassName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(currentClassName))
            {
                throw new NhXmlReaderException(this.GetType(), currentClassName);
            }
            StringBuilder xmlOut = new StringBuilder();
            string toReturn;
            using (XmlWriter innerWriter = XmlWriter.Create(xmlOut))
            {
                // The xml declaration is written explicitly before any element; FromXml(string)
                // steps over it when reading back.
                innerWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                innerWriter.WriteStartElement(nameHelper.GetXmlClassname());
                // The body is shared with the writer overload, so nested and standalone output
                // contain the same child elements.
                ToXml(innerWriter);
                innerWriter.WriteEndElement();
                // WriteEndDocument closes any elements still open.
                innerWriter.WriteEndDocument();
            }
            // The text is read only after the using block has disposed the writer, which flushes
            // buffered output into the StringBuilder.
            toReturn = xmlOut.ToString();
            // Blank output is returned as null.
            return ((string.IsNullOrWhiteSpace(toReturn)) ? null : toReturn);
        }
        /// <summary>
        /// Diese Funktion schreibt das XML des Objektes mit Hilfe des "Writers" in den StringBuilder
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhOutputConfig));
            }
            //Active
            writer.WriteStartElement("Active");
            // Active.ToString yields True or False, which Boolean.Parse in FromXml accepts.
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();

            //AdditionalInfo
            if (AdditionalInfoGuid.HasValue)
            {
                writer.WriteStartElement("AdditionalInfo");
                // Only the id is written, never the object, even when AdditionalInfo is loaded;
                // FromXml reads such text-only content as a reference to be loaded later.
                writer.WriteValue(AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }

            //BaseUuid
            writer.WriteStartElement("BaseUuid");
            // BaseUuid and CurrentUuid are always written, because FromXml parses them with
            // Guid.Parse and has no null case for them.
            writer.WriteValue(BaseUuid.ToString());
            writer.WriteEndElement();

            //ChangeDate
            if (ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // Round-trip format O keeps the kind: UTC values end in Z, local values carry
                // their offset, and unspecified ones carry neither. This pairs with the Z check in
                // FromXml.
                writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            //ChangeUser
            if (ChangeUser.HasValue)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            //Channel
            if (ChannelGuid.HasValue)
            {
                writer.WriteStartElement("Channel");
                // Written from ChannelGuid, which prefers the attached channel's CurrentUuid over
                // the stored field.
                writer.WriteValue(ChannelGuid.Value.ToString());
                writer.WriteEndElement();
            }

            //CharacteristicValueConfig
            if (CharacteristicValueConfigGuid.HasValue)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                // Same id-only form for the characteristic value config, taken from the attached
                // object when present.
                writer.WriteValue(CharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            //CreateDate
            if (CreateDate.HasValue)
            {
                writer.WriteStartElement("CreateDate");
                // Same round-trip format as ChangeDate, so the Kind survives a write and read
                // cycle.
                writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            //CreateUser
            if (CreateUser.HasValue)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.Value.ToString());
                writer.WriteEndElement();
            }

            //CurrentUuid
            writer.WriteStartElement("CurrentUuid");
            // The entity's own id, always present and parsed back into CurrentUuid.
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            //Device
            if (DeviceGuid.HasValue)
            {
                writer.WriteStartElement("Device");
                // The device is also written by id only, from DeviceGuid.
                writer.WriteValue(DeviceGuid.Value.ToString());
                writer.WriteEndElement();
            }


            //FirmwareVersion
            writer.WriteStartElement("FirmwareVersion");
            // FirmwareVersion and Name are written unconditionally, unlike the nullable fields
            // above.
            writer.WriteValue(FirmwareVersion);
            writer.WriteEndElement();

            //Name
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();

            //OutputConfigDetailsObject
            if (OutputConfigDetailsObject != null)
            {
                // The details object is the one nested child written in full: its own ToXml fills
                // the OutputConfigDetails element, which FromXml hands back to
                // NhOutputConfigDetails.
                writer.WriteStartElement("OutputConfigDetails");
                OutputConfigDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            //ReadOnly
            writer.WriteStartElement("ReadOnly");
            // ReadOnly is written as True or False, and on reading it goes through the setter that
            // also sets IsReadOnlyMode.
            writer.WriteValue(ReadOnly.ToString());
            writer.WriteEndElement();

            //Unit
            if (Unit.HasValue)
            {
                // Unit is written only when set, as plain Guid text that FromXml parses back into
                // a nullable Guid.
                writer.WriteStartElement("Unit");
                writer.WriteValue(Unit.Value.ToString());
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
