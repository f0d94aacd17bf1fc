/*
 * Holds a measuring point record and converts it to and from a hand-written XML form.
 * FromXml(string) skips ahead to the first real element and hands the reader to
 * FromXml(XmlReader). That method either reads a bare uuid as a reference to load later, or walks
 * the child elements into properties. Nested AdditionalInfo and Machine elements are parsed by
 * those entities' own FromXml. ToXml(XmlWriter) writes related entities as plain guids through
 * AdditionalInfoGuid and MachineGuid, which read the uuid from the loaded object when one is set
 * and from a private cached field otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Globalization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Related entities are XmlIgnore'd, and their guid properties carry the same element names. So
    /// XmlSerializer writes a measuring point with ids in place of nested objects.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhMeasuringPoint : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Starting with an empty list lets callers add configurations without a null check.
        /// </summary>
        public NhMeasuringPoint()
        {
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

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("MaxAlarmLevel")]
        public virtual short? MaxAlarmLevel { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        [XmlIgnore]
        [XmlName("Machine")]
        public virtual NhMachine Machine { get; set; }

        /// <summary>
        /// No XmlName here, and FromXml and ToXml never touch this list, so configurations take no
        /// part in the XML round trip.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhMeasurementConfig> MeasurementConfigs { get; set; }

        /// <summary>
        /// Exists so a reference can be held as a bare id before or without the NhAdditionalInfo
        /// object being loaded.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            get
            {
                // A loaded object wins over the cached id. Setting this to null while
                // AdditionalInfo is present clears only the cache, so the getter still returns the
                // object's CurrentUuid.
                return AdditionalInfo != null ? AdditionalInfo.CurrentUuid : _additionalInfoGuid;
            }
            set
            {
                _additionalInfoGuid = value;
                // A non-null value also retargets the attached object's CurrentUuid, keeping the
                // two in step.
                if (AdditionalInfo != null && value != null) AdditionalInfo.CurrentUuid = value.Value;
            }
        }
        private Guid? _additionalInfoGuid;

        /// <summary>
        /// Same scheme as AdditionalInfoGuid: the id comes from Machine when loaded and from
        /// _machineGuid otherwise.
        /// </summary>
        [XmlElement("Machine")]
        public virtual Guid? MachineGuid
        {
            get
            {
                return Machine != null ? Machine.CurrentUuid : _machineGuid;
            }
            set
            {
                _machineGuid = value;
                if (Machine != null && value != null) Machine.CurrentUuid = value.Value;
            }
        }
        private Guid? _machineGuid;

        /// <summary>
        /// String view of ChangeUser. The getter yields null when no user is set.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get { return ChangeUser != null ? ChangeUser.ToString().ToLower() : null; }
            // Blank or unparsable input is ignored rather than clearing the property. For example,
            // "abc" leaves the earlier ChangeUser in place, so this setter can never set
            // ChangeUser back to null.
            set
            {
                if (!String.IsNullOrWhiteSpace(value) &&
                    Guid.TryParse(value, out var tmpGuid))
                {
                    ChangeUser = tmpGuid;
                }
            }
        }

        [XmlIgnore]
        public virtual string CreateUserString
        {
            // Mirrors ChangeUserString for CreateUser, with the same rule that bad input leaves
            // the value unchanged.
            get { return CreateUser != null ? CreateUser.ToString().ToLower() : null; }
            set
            {
                if (!String.IsNullOrWhiteSpace(value) &&
                    Guid.TryParse(value, out var tmpGuid))
                {
                    CreateUser = tmpGuid;
                }
            }
        }


        [XmlElement]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }

        /// <summary>
        /// Copies every scalar, both uuids and the cached reference ids from another measuring
        /// point. MeasurementConfigs is not part of the copy.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhMeasuringPoint objectCopyFrom)
        {
            Active = objectCopyFrom.Active;
            AlarmLevel = objectCopyFrom.AlarmLevel;
            BaseUuid = objectCopyFrom.BaseUuid;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            MaxAlarmLevel = objectCopyFrom.MaxAlarmLevel;
            Name = objectCopyFrom.Name;
            SortOrder = objectCopyFrom.SortOrder;
            // Reference assignment: both measuring points end up sharing the same AdditionalInfo
            // and Machine instances.
            AdditionalInfo = objectCopyFrom.AdditionalInfo;
            Machine = objectCopyFrom.Machine;
            // The private caches are copied as well, so the guid getters return the same ids even
            // when the source had no loaded objects.
            _additionalInfoGuid = objectCopyFrom._additionalInfoGuid;
            _machineGuid = objectCopyFrom._machineGuid;
        }

        #region Serialization

        public override void FromXml(String xml)
        {
            // Blank input leaves the entity untouched instead of throwing.
            if (String.IsNullOrWhiteSpace(xml)) return;
            using (var sr = new System.IO.StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sr);
                // Steps past the XML declaration, whitespace and any element named "xml" in any
                // case. The reader then rests on the entity's root element. At EOF the loop stops,
                // and FromXml(XmlReader) finds no element and does nothing.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF) break;
                    reader.Read();
                }
                FromXml(reader);
            }
        }

        /// <summary>
        /// The reader must sit on this entity's start tag. An empty element like
        /// &lt;MeasuringPoint/&gt; is skipped without moving the reader.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhMeasuringPoint));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // name tracks the tag being read for error reports. fromType keeps the outer tag
                // so the loop knows which end tag closes it.
                string name = reader.LocalName;
                string tmpVal = String.Empty;
                string fromType = reader.LocalName;
                string errorPropertyname = String.Empty;
                Type errorPropertyType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
                    // Text directly inside the start tag means the element is only a reference.
                    // For example, <Machine>guid</Machine> sets CurrentUuid and returns, leaving
                    // the rest to be loaded from the database.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    // Each branch must leave the reader past what it consumed.
                    // ReadElementContentAsString moves beyond the end tag, so the loop never reads
                    // the same element twice.
                    while (!reader.EOF)
                    {
                        // An ignored element is stepped over one node at a time by the final
                        // branch, so its child elements are still looked at here.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhMeasuringPointNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                name = reader.LocalName;
                                // helper.IsProperty maps the incoming tag to a property name, so
                                // tags that differ from the property name can still be matched.
                                if (helper.IsProperty("Active", name))
                                {
                                    errorPropertyname = "Active";
                                    errorPropertyType = typeof(Boolean);
                                    // errorPropertyname, errorPropertyType and tmpVal are set
                                    // before parsing so the catch block can report which value
                                    // failed. Boolean.Parse accepts the "True"/"False" that ToXml
                                    // writes.
                                    tmpVal = reader.ReadElementContentAsString();
                                    Active = Boolean.Parse(tmpVal);
                                }
                                else if (helper.IsProperty("AdditionalInfo", name))
                                {
                                    // A fresh object replaces any existing one. Its own FromXml
                                    // reads the nested element, and any end tag other than this
                                    // entity's own is stepped over by the final branch below.
                                    AdditionalInfo = new NhAdditionalInfo();
                                    AdditionalInfo.FromXml(reader);
                                }
                                else if (helper.IsProperty("AlarmLevel", name))
                                {
                                    errorPropertyname = "AlarmLevel";
                                    errorPropertyType = typeof(Int16);
                                    tmpVal = reader.ReadElementContentAsString();
                                    // An empty element yields null rather than a parse error. "7"
                                    // becomes 7, while "x" throws and is wrapped as InvalidCast.
                                    AlarmLevel = !string.IsNullOrWhiteSpace(tmpVal) ? (Int16?)Int16.Parse(tmpVal) : null;
                                }
                                else if (helper.IsProperty("BaseUuid", name))
                                {
                                    errorPropertyname = "BaseUuid";
                                    errorPropertyType = typeof(Guid);
                                    tmpVal = reader.ReadElementContentAsString();
                                    BaseUuid = Guid.Parse(tmpVal);
                                }
                                else if (helper.IsProperty("ChangeDate", name))
                                {
                                    errorPropertyname = "ChangeDate";
                                    errorPropertyType = typeof(DateTime);
                                    tmpVal = reader.ReadElementContentAsString();
                                    // ToXml writes dates with the "O" round-trip format. Parsing a
                                    // value ending in Z this way yields local time.
                                    ChangeDate = !string.IsNullOrWhiteSpace(tmpVal) ? (DateTime?)DateTime.Parse(tmpVal, CultureInfo.InvariantCulture) : null;
                                    if (tmpVal.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Converting back to universal time restores the UTC
                                        // value, so a UTC date survives a write-then-read round
                                        // trip.
                                        if (ChangeDate.HasValue) ChangeDate = ChangeDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (helper.IsProperty("ChangeUser", name))
                                {
                                    errorPropertyname = "ChangeUser";
                                    errorPropertyType = typeof(Guid);
                                    tmpVal = reader.ReadElementContentAsString();
                                    ChangeUser = !string.IsNullOrWhiteSpace(tmpVal) ? (Guid?)Guid.Parse(tmpVal) : null;
                                }
                                else if (helper.IsProperty("CreateDate", name))
                                {
                                    errorPropertyname = "CreateDate";
                                    errorPropertyType = typeof(DateTime);
                                    tmpVal = reader.ReadElementContentAsString();
                                    CreateDate = !string.IsNullOrWhiteSpace(tmpVal) ? (DateTime?)DateTime.Parse(tmpVal, CultureInfo.InvariantCulture) : null;
                                    if (tmpVal.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (CreateDate.HasValue) CreateDate = CreateDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (helper.IsProperty("CreateUser", name))
                                {
                                    errorPropertyname = "CreateUser";
                                    errorPropertyType = typeof(Guid);
                                    tmpVal = reader.ReadElementContentAsString();
                                    CreateUser = !string.IsNullOrWhiteSpace(tmpVal) ? (Guid?)Guid.Parse(tmpVal) : null;
                                }
                                else if (helper.IsProperty("CurrentUuid", name))
                                {
                                    errorPropertyname = "CurrentUuid";
                                    errorPropertyType = typeof(Guid);
                                    tmpVal = reader.ReadElementContentAsString();
                                    // This can overwrite a CurrentUuid set earlier in the same
                                    // element, so the last CurrentUuid tag read wins.
                                    CurrentUuid = Guid.Parse(tmpVal);
                                }
                                else if (helper.IsProperty("Machine", name))
                                {
                                    Machine = new NhMachine();
                                    Machine.FromXml(reader);
                                }
                                else if (helper.IsProperty("MaxAlarmLevel", name))
                                {
                                    errorPropertyname = "MaxAlarmLevel";
                                    errorPropertyType = typeof(Int16);
                                    tmpVal = reader.ReadElementContentAsString();
                                    MaxAlarmLevel = !string.IsNullOrWhiteSpace(tmpVal) ? (Int16?)Int16.Parse(tmpVal) : null;
                                }
                                else if (helper.IsProperty("Name", name))
                                {
                                    errorPropertyname = "Name";
                                    errorPropertyType = typeof(String);
                                    tmpVal = reader.ReadElementContentAsString();
                                    Name = tmpVal;
                                }
                                else if (helper.IsProperty("SortOrder", name))
                                {
                                    errorPropertyname = "SortOrder";
                                    errorPropertyType = typeof(Int32);
                                    tmpVal = reader.ReadElementContentAsString();
                                    // SortOrder is parsed like the other optional numbers: empty
                                    // text gives null.
                                    SortOrder = !string.IsNullOrWhiteSpace(tmpVal) ? (Int32?)Int32.Parse(tmpVal) : null;
                                }
                                else
                                {
                                    // An unknown, non-ignored tag stops the read. The catch block
                                    // rethrows this exception unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), fromType, name, String.Empty, null, String.Empty, null);
                                }
                            }
                            else
                            {
                                // Empty child elements carry no value, so they are skipped and the
                                // property keeps its current value.
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == fromType)
                        {
                            // Reaching this entity's own end tag ends the read. The reader is left
                            // on that end tag for the caller.
                            break;
                        }
                        else
                        {
                            // Running out of input before the closing tag is an error. This plain
                            // exception is caught below and reported as InvalidCast.
                            if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasuringPoint reached.");
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors already typed for XML reading pass through. Any other error, such as
                    // a format or overflow exception from a Parse call, is wrapped with the tag,
                    // raw text and target property.
                    if (ex is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
                        GetType(), fromType, name, tmpVal, ex, errorPropertyname, errorPropertyType);
                }
            }
        }

        public override String ToXml()
        {
            XmlNameHelper helper = new XmlNameHelper(typeof(NhMeasuringPoint));
            string xmlClassname = helper.GetXmlClassname();
            // Without a class name there would be no root element, so the method throws before
            // writing anything.
            if (String.IsNullOrWhiteSpace(xmlClassname)) throw new NhXmlReaderException(GetType(), xmlClassname);
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Writes the declaration as a processing instruction, so FromXml(string) skips it
                // while looking for the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string result = sb.ToString();
            return !String.IsNullOrWhiteSpace(result) ? result : null;
        }

        /// <summary>
        /// Writes only child elements. The caller supplies the enclosing start and end tags, as
        /// ToXml() does with the class name.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMeasuringPoint));
            }
            // Bool.ToString gives "True" or "False", which Boolean.Parse reads back.
            writer.WriteStartElement("Active");
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();
            // Optional values are written only when present. When such a tag is missing, FromXml
            // leaves that property at its current value rather than setting it to null.
            if (AdditionalInfoGuid != null)
            {
                // Only the id is written here, not the nested entity. On reading, that text makes
                // the nested FromXml treat it as a reference.
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }
            if (AlarmLevel != null)
            {
                writer.WriteStartElement("AlarmLevel");
                writer.WriteValue(AlarmLevel.Value.ToString());
                writer.WriteEndElement();
            }
            // BaseUuid and CurrentUuid are always written, because FromXml parses them with
            // Guid.Parse and has no null case for them.
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(BaseUuid.ToString());
            writer.WriteEndElement();
            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The "O" format keeps the DateTime kind, such as a trailing Z for UTC. FromXml
                // relies on that marker to restore UTC values.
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
            // Uses MachineGuid rather than Machine, so a reference held only as a cached id is
            // still written.
            if (MachineGuid != null)
            {
                writer.WriteStartElement("Machine");
                writer.WriteValue(MachineGuid.Value.ToString());
                writer.WriteEndElement();
            }
            if (MaxAlarmLevel != null)
            {
                writer.WriteStartElement("MaxAlarmLevel");
                writer.WriteValue(MaxAlarmLevel.Value.ToString());
                writer.WriteEndElement();
            }
            // Name is written unconditionally, unlike the other reference-typed values.
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();
        }
        #endregion
    }
}
