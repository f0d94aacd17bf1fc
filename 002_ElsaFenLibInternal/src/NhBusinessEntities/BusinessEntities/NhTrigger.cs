/*
 * Holds one trigger record and converts it to and from XML by hand, reading tags by name and
 * writing them through an XmlWriter. Each related entity (additional info, device, measurement
 * config) has a nullable Guid paired with it, so a reference can be carried as a bare id when the
 * full object is not loaded. FromXml(string) skips to the first real element and hands the reader
 * to FromXml(XmlReader). That method either treats text content as a guid-only reference or walks
 * the child elements one by one. ToXml() wraps ToXml(XmlWriter) in a root element, and
 * CopyPropertiesFrom copies every scalar, relation and backing guid from another trigger.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using static ElsaFen.LibInternal.Basics.Attributes.NhBusinessEntitiesXmlNames;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Class to store the data of a trigger. The member are stored in a database by Nhibernate.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhTrigger : NhBaseUuidEntity, IGeneratesNhMeasurement, INhActiveEntity, INhNameEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        #region [XML Handling]

        /// <summary>
        /// Stores the values of the <see cref="AdditionalInfoGuid"/> property.
        /// If a full <see cref="AdditionalInfo"/> object is present, this is empty.
        /// </summary>
        private Guid? additionalInfoGuid = null;

        /// <summary>
        /// Stores the values of the <see cref="DeviceGuid"/> property.
        /// If a full <see cref="Device"/> object is present, this is empty.
        /// </summary>
        private Guid? deviceGuid = null;

        /// <summary>
        /// Stores the values of the <see cref="MeasurementConfigGuid"/> property.
        /// If a full <see cref="MeasurementConfig"/> object is present, this is empty.
        /// </summary>
        private Guid? measurementConfigGuid = null;

        /// <summary>
        /// This method handles the special guid properties.
        /// </summary>
        /// <param name="typeElement"></param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            // A bare MeasurementConfig id element is added only when no full object is attached;
            // with an object present this method adds nothing for it.
            if (this.MeasurementConfig == null)
            {
                // With MeasurementConfig null, the guid property's getter returns the stored
                // backing field, so this tests the id kept from an earlier guid-only read or
                // assignment.
                if (this.MeasurementConfigGuid.HasValue)
                {
                    // The guid becomes the text of the new element, giving the same bare-id form
                    // that FromXml(XmlReader) reads back as a reference.
                    typeElement.Add(new XElement("MeasurementConfig", this.MeasurementConfigGuid));
                }
            }

            // Same rule for the device: the id is emitted only when no NhDevice object is
            // attached.
            if (this.Device == null)
            {
                if (this.DeviceGuid.HasValue)
                {
                    // The UnitGroup property and the member variable are called Device in the NhTrigger class,
                    // but the xml tag needs to be called UnitGroup, otherwise the object cannot be read by old application versions. 
                    typeElement.Add(new XElement("UnitGroup", this.DeviceGuid));
                }
            }
        }
        #endregion [XML Handling]

        #region [constructor]

        /// <summary>
        /// ctor
        /// </summary>
        public NhTrigger()
            : base()
        {
            // A new trigger starts with an empty, non-null mapping list, so callers can add job
            // config mappings without a null check.
            this.JobConfigTriggers = new List<NhJobConfigTriggerMap>();
        }
        #endregion [constructor]

        #region [Properties]

        /// <summary>
        /// Indicates if the object is active in the IS application.
        /// </summary>
        [XmlElement()]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// The date and time the object was last changed.
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// GUID of the Database user, that last changed this object.
        /// </summary>
        [XmlIgnore()]
        public virtual string ChangeUserString
        {
            // Exposes the nullable ChangeUser guid as text for storage, in the hyphenated
            // lowercase form.
            get
            {
                // A missing user maps to null, not to an empty string.
                if (this.ChangeUser == null)
                {
                    return null;
                }
                else
                {
                    return this.ChangeUser.ToString().ToLower();
                }
            }
            // Only text that parses as a guid is accepted. Null, blank or malformed input is
            // ignored, and ChangeUser keeps its previous value, so this setter cannot clear it.
            set
            {
                Guid tempGuid;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempGuid))
                {
                    this.ChangeUser = tempGuid;
                }
            }
        }

        /// <summary>
        /// GUID of the Database user, that last changed this object.
        /// </summary>
        [XmlElement()]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// The date and time the object was created.
        /// </summary>
        [XmlElement()]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// GUID of the database user, that created this object.
        /// </summary>
        [XmlIgnore()]
        public virtual string CreateUserString
        {
            // Mirrors ChangeUserString: a null CreateUser gives null, otherwise the lowercase guid
            // text.
            get
            {
                if (this.CreateUser == null)
                {
                    return null;
                }
                else
                {
                    return this.CreateUser.ToString().ToLower();
                }
            }
            // As with ChangeUserString, blank or unparsable text leaves CreateUser unchanged
            // rather than setting it to null.
            set
            {
                Guid tempGuid;

                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempGuid))
                {
                    this.CreateUser = tempGuid;
                }
            }
        }

        /// <summary>
        /// GUID of the database user, that created this object.
        /// </summary>
        [XmlElement()]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// The corresponding firmware version of the device.
        /// </summary>
        [XmlElement()]
        [XmlName("FirmwareVersion")]
        public virtual string FirmwareVersion { get; set; }

        /// <summary>
        /// The Name of the object.
        /// </summary>
        [XmlElement()]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// The position of this <see cref="NhTrigger"/> in the sorted result.
        /// If this is null, the <see cref="NhTrigger"/> position in the selection is not determined.
        /// Do not change this property manually, but use the provided sort methods in the business logic if you need custom sorting.
        /// </summary>
        [XmlElement()]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        /// <summary>
        /// This string can be stored in the database instead of the object for testing purpose.
        /// </summary>
        [XmlIgnore()]
        public virtual string TriggerDetails
        {
            // Serializes the details object on every read; no XML string is kept, so edits to
            // TriggerDetailsObject show up in the next read.
            get
            {
                if (this.TriggerDetailsObject == null)
                {
                    return null;
                }
                else
                {
                    return this.TriggerDetailsObject.ToXml();
                }
            }
            set
            {
                // Non-blank text always replaces the details with a freshly parsed object, while
                // null or blank text removes them.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The new instance is assigned before parsing, so if FromXml throws,
                    // TriggerDetailsObject already holds this partly filled object.
                    this.TriggerDetailsObject = new NhTriggerDetails();
                    this.TriggerDetailsObject.FromXml(value);
                }
                else
                {
                    this.TriggerDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// Contains the special details about this trigger depending on the <see cref="NhTriggerType"/>.
        /// </summary>
        [XmlElement("TriggerDetails")]
        [XmlName("TriggerDetails")]
        public virtual NhTriggerDetails TriggerDetailsObject { get; set; }
        #endregion [Properties]

        #region [Relations]

        /// <summary>
        /// The additional info for defining which sensors are connected or not and which outputs are connected or not and so on.
        /// </summary>
        [XmlIgnore()]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        /// <summary>
        /// The 'device clock', for example Battery runtime, temperature ...
        /// </summary>
        [XmlIgnore()]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        /// <summary>
        /// Maintains the many-to-many mapping to the <see cref="NhJobConfig"/>.
        /// </summary>
        [XmlIgnore()]
        public virtual IList<NhJobConfigTriggerMap> JobConfigTriggers { get; set; }

        /// <summary>
        /// The object that contains all relevant configuration data for device, trigger and measurement state.
        /// </summary>
        [XmlIgnore()]
        [XmlName("MeasurementConfig")]
        public virtual NhMeasurementConfig MeasurementConfig { get; set; }
        #endregion [Relations]

        #region [UUID Relations]
        #region [Get/Set Relations]
        /// <summary>
        /// Stores the values of the <see cref="AdditionalInfo"/> property.
        /// If this is not null, the <see cref="AdditionalInfoGuid"/> value is ignored.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            // A loaded AdditionalInfo object takes precedence. The backing field is returned only
            // while no object is attached.
            get
            {
                if (this.AdditionalInfo == null)
                {
                    return this.additionalInfoGuid;
                }
                else
                {
                    return this.AdditionalInfo.CurrentUuid;
                }
            }
            // The value always goes into the backing field and, when non-null, is also pushed into
            // an attached object's CurrentUuid. Example: with AdditionalInfo attached, assigning
            // guid G sets both, and the getter then returns G through the object. Assigning null
            // clears only the field and leaves the object's id as it was.
            set
            {
                this.additionalInfoGuid = value;
                if (this.AdditionalInfo != null && value.HasValue)
                {
                    this.AdditionalInfo.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Stores the values of the <see cref="Device"/> property.
        /// If this is not null, the <see cref="DeviceGuid"/> value is ignored.
        /// </summary>
        [XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            // Same precedence as AdditionalInfoGuid: an attached NhDevice's CurrentUuid wins over
            // the stored field.
            get
            {
                if (this.Device == null)
                {
                    return this.deviceGuid;
                }
                else
                {
                    return this.Device.CurrentUuid;
                }
            }
            // Stores the id and, for a non-null value with a device attached, also rewrites that
            // device's CurrentUuid.
            set
            {
                this.deviceGuid = value;
                if (this.Device != null && value.HasValue)
                {
                    this.Device.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Stores the values of the <see cref="MeasurementConfig"/> property.
        /// If this is not null, the <see cref="MeasurementConfigGuid"/> value is ignored.
        /// </summary>
        [XmlElement("MeasurementConfig")]
        public virtual Guid? MeasurementConfigGuid
        {
            // An attached NhMeasurementConfig's CurrentUuid wins. The field is returned only when
            // the object is null.
            get
            {
                if (this.MeasurementConfig == null)
                {
                    return this.measurementConfigGuid;
                }
                else
                {
                    return this.MeasurementConfig.CurrentUuid;
                }
            }
            // Keeps the field and an attached object's CurrentUuid in step for non-null values.
            // Null clears only the field.
            set
            {
                this.measurementConfigGuid = value;
                if (this.MeasurementConfig != null && value.HasValue)
                {
                    this.MeasurementConfig.CurrentUuid = value.Value;
                }
            }
        }
#endregion [Get/Set Relations]
        #endregion [UUID Relations]

        #region [Methods]
        /// <summary>
        /// Internal method for copy the members of the <see cref="NhTrigger"/>-object.
        /// </summary>
        /// <param name="objectCopyFrom"></param>
        public virtual void CopyPropertiesFrom(NhTrigger objectCopyFrom)
        {
            // Copies into this instance in place. Relations are shared with the source, while
            // trigger details are rebuilt as a separate object.
            this.Active = objectCopyFrom.Active;
            this.BaseUuid = objectCopyFrom.BaseUuid;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.FirmwareVersion = objectCopyFrom.FirmwareVersion;
            this.Name = objectCopyFrom.Name;
            this.SortOrder = objectCopyFrom.SortOrder;
            // Goes through the XML string rather than the object: the source details are
            // serialized and parsed into a new NhTriggerDetails, so the two triggers do not share
            // one details instance. A null source clears the details here.
            this.TriggerDetails = objectCopyFrom.TriggerDetails;
            // Related entities are auto-properties of reference type, so after this line both
            // triggers point at the same AdditionalInfo, Device and MeasurementConfig instances.
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this.Device = objectCopyFrom.Device;
            this.MeasurementConfig = objectCopyFrom.MeasurementConfig;
            // The backing fields are copied directly because the Guid properties' setters would
            // also write into the CurrentUuid of the objects just shared from the source.
            this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            this.deviceGuid = objectCopyFrom.deviceGuid;
            this.measurementConfigGuid = objectCopyFrom.measurementConfigGuid;
        }
        #endregion [Methods]

        #region [XML Serialization]
        #region [From Xml]
        /// <summary>
        /// Create an object of <see cref="NhTrigger"/> out of the passed xml string.
        /// </summary>
        /// <param name="xml"></param>
        public override void FromXml(string xml)
        {
            // Null or blank input returns at once and leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader sr = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sr);
                // Skips the declaration, whitespace, comments and any element named xml (in any
                // case) until the reader rests on the first real element or reaches the end. A
                // document produced by ToXml() therefore lands on its root element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                // If the end was reached without finding an element, the reader overload sees no
                // element and changes nothing.
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Create an object of <see cref="NhTrigger"/> based on the content of a passed <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="reader"></param>
        public override void FromXml(XmlReader reader)
        {

            // The helper is built per call for NhTrigger. Each IsProperty test below asks it
            // whether the current tag stands for the given property.
            XmlNameHelper xmlHelper = new XmlNameHelper(typeof(NhTrigger));

            // A self-closing or empty root, or a reader not positioned on an element, reads
            // nothing and leaves the object unchanged.
            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                // nodeName, nodeValue, currentPropName and currentPropType record the last tag
                // handled, so the catch block can report where a parse failed.
                string nodeName = reader.LocalName;
                string nodeValue = string.Empty;
                // The root tag name is remembered so the loop can recognize the matching end tag
                // and stop there.
                string surroundingClassName = reader.LocalName;
                string currentPropName = string.Empty;
                Type currentPropType = null;

                try
                {
                    // Steps past the opening tag and any whitespace to reach the first content
                    // node.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Text directly inside the root means the trigger was written as a bare id
                    // reference, the form produced for related entities. Only the id is taken, and
                    // MustLoadFromDatabase is set so the rest can be filled from storage. The
                    // reader is left on the closing tag.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        // Text that is not a valid guid makes Guid.Parse throw; the catch block
                        // wraps this as an InvalidCast reader exception.
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    // Walks the children of the root until its end tag is reached or the input
                    // runs out.
                    while (!reader.EOF)
                    {
                        // Tags for which NhTriggerNames.Ignore returns true fall through to the
                        // last branch. That branch steps one node at a time, so the children of an
                        // ignored element are then examined on their own.
                        if (reader.NodeType == XmlNodeType.Element
                            && !NhTriggerNames.Ignore(reader.LocalName))
                        {
                            #region [Case 1: Element (<TagName>) ]
                            // Self-closing tags such as an empty Name element are stepped over, so
                            // the property keeps its current value rather than becoming empty or
                            // null.
                            if (!reader.IsEmptyElement)
                            {
                                #region [current and surrounding nodeName]
                                nodeName = reader.LocalName;
                                #endregion [current and surrounding nodeName]

                                #region [rest of property]
                                // Scalar branches use ReadElementContentAsString, which consumes
                                // the whole element and leaves the reader on the next node, so no
                                // further Read is needed before the loop repeats.
                                if (xmlHelper.IsProperty("Active", nodeName))
                                {
                                    currentPropName = "Active";
                                    currentPropType = typeof(bool);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Boolean.Parse accepts True or False in any case, which
                                    // matches what ToXml writes. Other text throws and is wrapped
                                    // as InvalidCast.
                                    this.Active = Boolean.Parse(nodeValue);
                                }
                                else if (xmlHelper.IsProperty("AdditionalInfo", nodeName))
                                {
                                    // A nested entity parses itself from the current element,
                                    // either as a full object or as a bare id. If it stops on its
                                    // own closing tag, as this method does, the last branch below
                                    // steps past that tag.
                                    this.AdditionalInfo = new NhAdditionalInfo();
                                    this.AdditionalInfo.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("BaseUuid", nodeName))
                                {
                                    currentPropName = "BaseUuid";
                                    currentPropType = typeof(Guid);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // BaseUuid is not nullable here, so an element with non-guid
                                    // text throws instead of yielding null.
                                    this.BaseUuid = Guid.Parse(nodeValue);
                                }
                                else if (xmlHelper.IsProperty("ChangeDate", nodeName))
                                {
                                    currentPropName = "ChangeDate";
                                    currentPropType = typeof(DateTime);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Blank text gives null. Otherwise the text is parsed with the
                                    // invariant culture, so it does not depend on the machine's
                                    // regional settings.
                                    this.ChangeDate = string.IsNullOrWhiteSpace(nodeValue) ? ((DateTime?)null) : DateTime.Parse(nodeValue, CultureInfo.InvariantCulture);

                                    // A trailing Z marks a UTC value, but DateTime.Parse converts
                                    // it to local time. Converting back restores the original
                                    // instant with UTC kind. Values with an explicit offset stay
                                    // local.
                                    if (nodeValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.ChangeDate.HasValue)
                                    {
                                        this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (xmlHelper.IsProperty("ChangeUser", nodeName))
                                {
                                    currentPropName = "ChangeUser";
                                    currentPropType = typeof(Guid);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Blank text clears ChangeUser to null. Malformed text throws
                                    // and is wrapped as InvalidCast.
                                    this.ChangeUser = string.IsNullOrWhiteSpace(nodeValue) ? ((Guid?)null) : Guid.Parse(nodeValue);
                                }
                                else if (xmlHelper.IsProperty("CreateDate", nodeName))
                                {
                                    currentPropName = "CreateDate";
                                    currentPropType = typeof(DateTime);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Same handling as ChangeDate: blank text gives null and
                                    // parsing uses the invariant culture.
                                    this.CreateDate = string.IsNullOrWhiteSpace(nodeValue) ? ((DateTime?)null) : DateTime.Parse(nodeValue, CultureInfo.InvariantCulture);

                                    // Restores UTC kind for Z-suffixed values, as for ChangeDate.
                                    if (nodeValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.CreateDate.HasValue)
                                    {
                                        this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (xmlHelper.IsProperty("CreateUser", nodeName))
                                {
                                    currentPropName = "CreateUser";
                                    currentPropType = typeof(Guid);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Blank text gives null, as for ChangeUser.
                                    this.CreateUser = string.IsNullOrWhiteSpace(nodeValue) ? ((Guid?)null) : Guid.Parse(nodeValue);
                                }
                                else if (xmlHelper.IsProperty("CurrentUuid", nodeName))
                                {
                                    currentPropName = "CurrentUuid";
                                    currentPropType = typeof(Guid);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Overwrites any id set earlier, including one taken from the
                                    // bare-id form.
                                    this.CurrentUuid = Guid.Parse(nodeValue);
                                }
                                else if (xmlHelper.IsProperty("Device", nodeName))
                                {
                                    // A new NhDevice is created on each Device tag and replaces
                                    // any device attached before.
                                    this.Device = new NhDevice();
                                    this.Device.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("FirmwareVersion", nodeName))
                                {
                                    currentPropName = "FirmwareVersion";
                                    currentPropType = typeof(string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    this.FirmwareVersion = nodeValue;
                                }
                                else if (xmlHelper.IsProperty("MeasurementConfig", nodeName))
                                {
                                    // Any previous MeasurementConfig is replaced by a new object
                                    // filled from the nested element.
                                    MeasurementConfig = new NhMeasurementConfig();
                                    MeasurementConfig.FromXml(reader);
                                }
                                else if (xmlHelper.IsProperty("Name", nodeName))
                                {
                                    currentPropName = "Name";
                                    currentPropType = typeof(string);
                                    nodeValue = reader.ReadElementContentAsString();
                                    this.Name = nodeValue;
                                }
                                else if (xmlHelper.IsProperty("SortOrder", nodeName))
                                {
                                    currentPropName = "SortOrder";
                                    currentPropType = typeof(int);
                                    nodeValue = reader.ReadElementContentAsString();
                                    // Blank text gives null. int.Parse uses the current culture
                                    // and throws on non-numeric text, which is then wrapped as
                                    // InvalidCast.
                                    this.SortOrder = string.IsNullOrWhiteSpace(nodeValue) ? (int?)null : int.Parse(nodeValue);
                                }
                                else if (xmlHelper.IsProperty("TriggerDetailsObject", nodeName))
                                {
                                    // The nested details element is read by NhTriggerDetails
                                    // itself, replacing any earlier details.
                                    this.TriggerDetailsObject = new NhTriggerDetails();
                                    this.TriggerDetailsObject.FromXml(reader);
                                }
                                else
                                {
                                    // A tag that matches no property stops the parse with a
                                    // TagNotFound error. The catch block rethrows it unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), surroundingClassName, nodeName, "", null, "", null);
                                }
                                #endregion [rest of property]
                            }
                            else
                            {
                                // Steps past the empty element without touching any property.
                                reader.Read();
                            }
                            #endregion [Case 1: Element (<TagName>) ]
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == surroundingClassName)
                        {
                            #region [Case 2]
                            //also do not read here, otherwise we are too far
                            return;
                            #endregion [Case 2]
                        }
                        else
                        {
                            #region [Case 3]
                            // Any other node, such as text, comments, or end tags of nested or
                            // ignored elements, is stepped past one node at a time.
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrigger reached.");
                            }
                            else
                            {
                                reader.Read();
                            }
                            #endregion [Case 3]
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Reader exceptions, whether thrown here or by nested FromXml calls, pass
                    // through untouched so the first error's details survive.
                    if (exc is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        // Other failures, such as format errors from the Parse calls, are wrapped
                        // with the root tag, last tag, its text and the target property so the
                        // failing field can be found.
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), surroundingClassName, nodeName, nodeValue, exc, currentPropName, currentPropType);
                    }
                }
            }

        }
        #endregion [From Xml]

        #region [To Xml]
        /// <summary>
        /// Method to convert the object to an Xml-string.
        /// </summary>
        /// <returns></returns>
        public override string ToXml()
        {
            // The helper supplies the root element name. A blank name fails before anything is
            // written.
            XmlNameHelper xmlHelper = new XmlNameHelper(typeof(NhTrigger));

            string xmlTypeName = xmlHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlTypeName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlTypeName);
            }

            // The writer fills a StringBuilder, and the XML declaration is written by hand as a
            // processing instruction without an encoding attribute.
            StringBuilder builder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // The root element wraps the property elements, and FromXml(string) later skips to
                // this root before reading.
                writer.WriteStartElement(xmlHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                // The builder is read only after the using block, because disposing the writer
                // flushes its buffered output into the builder.
                writer.WriteEndDocument();
            }
            string result = builder.ToString();

            // Blank output is reported as null, the same convention the TriggerDetails getter uses
            // for missing details.
            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Write the content infos to an xml string using a passed <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="nameHelper"></param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhTrigger));
            }
            // Active is always written, as True or False, which Boolean.Parse reads back.
            writer.WriteStartElement("Active");
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();

            // The getter is used, so an attached object's CurrentUuid wins over the stored field.
            // Related entities are written only as guid text, never as full nested objects.
            if (this.AdditionalInfoGuid != null)
            {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(this.AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }


            // BaseUuid and CurrentUuid are plain Guid values and are always written, even when
            // they are the empty guid.
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(this.BaseUuid.ToString());
            writer.WriteEndElement();


            // The O format keeps the date kind: UTC values end in Z, which FromXml uses to restore
            // UTC kind; local values carry an offset.
            if (this.ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            
            // Null user ids are left out, so reading the XML back leaves the target's user
            // properties unchanged rather than clearing them.
            if (this.ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }
            

            // Same round-trip format and null rule as ChangeDate.
            if (this.CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            
            if (this.CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(this.CreateUser.Value.ToString());
                writer.WriteEndElement();
            }
            

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            // The device id is written under the tag Device here, whereas SetGuidOnlyReferences
            // emits the same id under UnitGroup.
            if (this.DeviceGuid != null)
            {
                writer.WriteStartElement("Device");
                writer.WriteValue(this.DeviceGuid.Value.ToString());
                writer.WriteEndElement();
            }
            

            // FirmwareVersion and Name are written unconditionally, unlike the nullable fields,
            // which are left out when null.
            writer.WriteStartElement("FirmwareVersion");
            writer.WriteValue(this.FirmwareVersion);
            writer.WriteEndElement();

            if (this.MeasurementConfigGuid != null)
            {
                writer.WriteStartElement("MeasurementConfig");
                writer.WriteValue(this.MeasurementConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();

            // Details are written as a nested TriggerDetails element whose content comes from the
            // details object's own writer. FromXml reads this element back into
            // TriggerDetailsObject.
            if (this.TriggerDetailsObject != null)
            {
                writer.WriteStartElement("TriggerDetails");
                this.TriggerDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

        }
        #endregion [To Xml]
        #endregion [XML Serialization]

    }
}
