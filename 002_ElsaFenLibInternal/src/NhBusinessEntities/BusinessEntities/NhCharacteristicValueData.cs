/*
 * Holds one measured value with its alarm level and type, time stamp, export state and optional
 * details, plus links to a config, an import incident, job data and a logbook, and converts all of
 * this to and from a flat XML form by hand. Each link is either a loaded object or, while that
 * object is null, a bare Guid kept in a private field; the Guid properties read through to the
 * object when one is attached. ToXml writes links only as Guid text. FromXml reads a nested link
 * element through the linked type's own FromXml, which turns bare Guid text into an object marked
 * MustLoadFromDatabase. CopyPropertiesFrom copies scalars, links and the raw Guid fields onto an
 * existing instance.
 */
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
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhCharacteristicValueData : NhCurrentUuidEntity, IWebSvcExchangeType
    {
        /// <summary>
        /// These backing Guids are used only while the matching linked object is null; once an
        /// object is attached, the Guid properties return its CurrentUuid instead, so a value left
        /// here stays hidden.
        /// </summary>
        private Guid? characteristicValueConfigGuid;
        private Guid? importIncidentGuid;
        private Guid? jobDataGuid;
        private Guid? logbookGuid;

        /// <summary>
        /// For each link whose object is not loaded but whose Guid is known, appends an element
        /// named after the link with the Guid as its text, so the reference is kept without the
        /// object; a link with a loaded object or with no Guid adds nothing.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (CharacteristicValueConfig == null) { if (CharacteristicValueConfigGuid.HasValue) { typeElement.Add(new XElement("CharacteristicValueConfig", CharacteristicValueConfigGuid)); } }
            if (ImportIncident == null) { if (ImportIncidentGuid.HasValue) { typeElement.Add(new XElement("ImportIncident", ImportIncidentGuid)); } }
            if (JobData == null) { if (JobDataGuid.HasValue) { typeElement.Add(new XElement("JobData", JobDataGuid)); } }
            if (Logbook == null) { if (LogbookGuid.HasValue) { typeElement.Add(new XElement("Logbook", LogbookGuid)); } }
        }

        #region constructors, destructors

        /// <summary>
        /// Both collections start empty, so code that adds to Analysis or to the measurement map
        /// list of a new instance does not meet null.
        /// </summary>
        public NhCharacteristicValueData()
        {
            Analysis = new List<NhAnalysis>();
            CharacteristicValueDataMeasurementDatas = new List<NhCharacteristicValueDataMeasurementDataMap>();
        }

        #endregion constructors, destructors

        #region properties

        [XmlElement]
        [XmlName("AlarmLevel")]
        public virtual short AlarmLevel { get; set; }

        [XmlElement]
        [XmlName("AlarmType")]
        public virtual short AlarmType { get; set; }

        [XmlElement]
        [XmlName("AutoAnalysed")]
        public virtual bool AutoAnalysed { get; set; }

        /// <summary>
        /// String view of the details object, hidden from XmlSerializer because the object property
        /// below carries the element; every read serializes the object again with its own ToXml,
        /// and null means no details.
        /// </summary>
        [XmlIgnore]
        public virtual string CharacteristicValueDataDetails
        {
            get
            {
                if (CharacteristicValueDataDetailsObject == null) { return null; }
                return CharacteristicValueDataDetailsObject.ToXml();
            }
            // Null, empty or whitespace text clears the details; any other text replaces the
            // current object with a new one filled by its FromXml.
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    CharacteristicValueDataDetailsObject = new NhCharacteristicValueDataDetails();
                    CharacteristicValueDataDetailsObject.FromXml(value);
                }
                else { CharacteristicValueDataDetailsObject = null; }
            }
        }

        /// <summary>
        /// Written and read as the element CharacteristicValueDataDetails; FromXml below looks this
        /// element up by the property's name, not by the element name.
        /// </summary>
        [XmlElement("CharacteristicValueDataDetails")]
        [XmlName("CharacteristicValueDataDetails")]
        public virtual NhCharacteristicValueDataDetails CharacteristicValueDataDetailsObject { get; set; }

        [XmlElement]
        [XmlName("ExportDate")]
        public virtual DateTime? ExportDate { get; set; }

        [XmlElement]
        [XmlName("Exported")]
        public virtual bool? Exported { get; set; }

        [XmlElement]
        [XmlName("SavedByAlarmStatusChange")]
        public virtual bool SavedByAlarmStatusChange { get; set; }

        [XmlElement]
        [XmlName("TimeStamp")]
        public virtual DateTime TimeStamp { get; set; }

        [XmlElement]
        [XmlName("Value")]
        public virtual double Value { get; set; }

        #endregion properties

        #region Child elements

        [XmlIgnore]
        public virtual IList<NhAnalysis> Analysis { get; set; }

        [XmlIgnore]
        [XmlName("CharacteristicValueConfig")]
        public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueDataMeasurementDataMap> CharacteristicValueDataMeasurementDatas { get; set; }

        [XmlIgnore]
        [XmlName("ImportIncident")]
        public virtual NhImportIncident ImportIncident { get; set; }

        [XmlIgnore]
        [XmlName("JobData")]
        public virtual NhJobData JobData { get; set; }

        [XmlIgnore]
        [XmlName("Logbook")]
        public virtual NhLogbook Logbook { get; set; }

        #endregion Child elements

        #region Child references

        /// <summary>
        /// Returns the config's CurrentUuid when a config object is attached, else the stored
        /// field. Setting always stores the field and, when an object is attached and the value is
        /// non-null, also overwrites that object's CurrentUuid; setting null while an object is
        /// attached still returns the object's Guid. The other three Guid properties follow the
        /// same rule.
        /// </summary>
        [XmlElement("CharacteristicValueConfig")]
        public virtual Guid? CharacteristicValueConfigGuid
        {
            get => CharacteristicValueConfig is null ? characteristicValueConfigGuid : CharacteristicValueConfig.CurrentUuid;
            set
            {
                characteristicValueConfigGuid = value;
                if (CharacteristicValueConfig != null && value.HasValue) { CharacteristicValueConfig.CurrentUuid = value.Value; }
            }
        }

        [XmlElement("ImportIncident")]
        public virtual Guid? ImportIncidentGuid
        {
            get => ImportIncident is null ? importIncidentGuid : ImportIncident.CurrentUuid;
            set
            {
                importIncidentGuid = value;
                if (ImportIncident != null && value.HasValue) { ImportIncident.CurrentUuid = value.Value; }
            }
        }

        [XmlElement("JobData")]
        public virtual Guid? JobDataGuid
        {
            get => JobData is null ? jobDataGuid : JobData.CurrentUuid;
            set
            {
                jobDataGuid = value;
                if (JobData != null && value.HasValue) { JobData.CurrentUuid = value.Value; }
            }
        }

        [XmlElement("Logbook")]
        public virtual Guid? LogbookGuid
        {
            get => Logbook is null ? logbookGuid : Logbook.CurrentUuid;
            set
            {
                logbookGuid = value;
                if (Logbook != null && value.HasValue) { Logbook.CurrentUuid = value.Value; }
            }
        }

        #endregion Child references

        #region methods

        /// <summary>
        /// Details go through the string property, so this instance gets its own details object
        /// parsed from the source's XML rather than the same object. Linked objects are shared by
        /// reference. The private Guid fields are assigned directly, so the Guid setters do not
        /// rewrite the linked objects' CurrentUuid. Analysis and the measurement map list are left
        /// unchanged.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhCharacteristicValueData objectCopyFrom)
        {
            this.AlarmLevel = objectCopyFrom.AlarmLevel;
            this.AlarmType = objectCopyFrom.AlarmType;
            this.AutoAnalysed = objectCopyFrom.AutoAnalysed;
            this.CharacteristicValueDataDetails = objectCopyFrom.CharacteristicValueDataDetails;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.ExportDate = objectCopyFrom.ExportDate;
            this.Exported = objectCopyFrom.Exported;
            this.SavedByAlarmStatusChange = objectCopyFrom.SavedByAlarmStatusChange;
            this.TimeStamp = objectCopyFrom.TimeStamp;
            this.Value = objectCopyFrom.Value;
            this.CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
            this.ImportIncident = objectCopyFrom.ImportIncident;
            this.JobData = objectCopyFrom.JobData;
            this.Logbook = objectCopyFrom.Logbook;
            this.characteristicValueConfigGuid = objectCopyFrom.characteristicValueConfigGuid;
            this.importIncidentGuid = objectCopyFrom.importIncidentGuid;
            this.jobDataGuid = objectCopyFrom.jobDataGuid;
            this.logbookGuid = objectCopyFrom.logbookGuid;
        }

        /// <summary>
        /// Does nothing for null or whitespace input.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) { return; }

            using (StringReader stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);
                // Moves past the declaration and any other leading non-element nodes to the first
                // element. If none is found, the loop stops at end of file and the overload below
                // does nothing, because the current node is not an element.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF) { break; }
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this entity's start element; a non-element or empty element leaves
        /// the instance unchanged. The tag's name is kept in className so the loop can recognise
        /// the matching end tag. Any failure that is not already an NhXmlReaderException is wrapped
        /// as InvalidCast, carrying the property name, raw text and target type last recorded in
        /// the locals.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueData));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string responsibleXmlPropertyName = reader.LocalName;
                string value = string.Empty;
                string className = reader.LocalName;
                string msgPropertyName = string.Empty;
                Type castType = null;
                try
                {
                    // Steps past the start tag and any formatting whitespace, so the next node is
                    // either text or the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
                    // Text directly inside the element means it is a bare Guid reference, the form
                    // ToXml writes for links, so only CurrentUuid is set and the instance is
                    // flagged for loading from the database.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        while (!reader.EOF)
                        {
                            // Names on the ignore list are not dispatched; they fall to the else
                            // branch below, which reads past them node by node.
                            if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhCharacteristicValueDataNames.Ignore(reader.LocalName))
                            {
                                // An empty element is read past and leaves its property at its
                                // current value.
                                if (!reader.IsEmptyElement)
                                {
                                    responsibleXmlPropertyName = reader.LocalName;
                                    if (nameHelper.IsProperty("AlarmLevel", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "AlarmLevel";
                                        castType = typeof(Int16);
                                        // ReadElementContentAsString moves the reader past the end
                                        // tag, so the loop continues on the next sibling without
                                        // an extra Read.
                                        value = reader.ReadElementContentAsString();
                                        // The text is parsed as an AlarmStatus value through the
                                        // Parse extension, and that value is stored as a short;
                                        // ToXml writes the stored number.
                                        this.AlarmLevel = (Int16)value.Parse<AlarmStatus>();
                                    }
                                    else if (nameHelper.IsProperty("AlarmType", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "AlarmType";
                                        castType = typeof(Int16);
                                        value = reader.ReadElementContentAsString();
                                        this.AlarmType = (Int16)value.Parse<AlarmStatus>();
                                    }
                                    else if (nameHelper.IsProperty("AutoAnalysed", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "AutoAnalysed";
                                        castType = typeof(bool);
                                        value = reader.ReadElementContentAsString();
                                        // bool.Parse ignores case and surrounding white space, so
                                        // the "True" or "False" text that bool.ToString writes in
                                        // ToXml reads back.
                                        this.AutoAnalysed = bool.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("CharacteristicValueConfig", responsibleXmlPropertyName))
                                    {
                                        this.CharacteristicValueConfig = new NhCharacteristicValueConfig();
                                        // The new object reads the link element itself; for bare
                                        // Guid text, as ToXml writes, it stores only the Guid and
                                        // is marked MustLoadFromDatabase.
                                        this.CharacteristicValueConfig.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CharacteristicValueDataDetailsObject", responsibleXmlPropertyName))
                                    {
                                        this.CharacteristicValueDataDetailsObject = new NhCharacteristicValueDataDetails();
                                        // The details object reads its own child elements from
                                        // this position.
                                        this.CharacteristicValueDataDetailsObject.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CurrentUuid", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "CurrentUuid";
                                        castType = typeof(Guid);
                                        value = reader.ReadElementContentAsString();
                                        this.CurrentUuid = Guid.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("ExportDate", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "ExportDate";
                                        castType = typeof(DateTime);
                                        value = reader.ReadElementContentAsString();
                                        // Whitespace text gives null instead of a parse error.
                                        ExportDate = string.IsNullOrWhiteSpace(value) ? null as DateTime? : DateTime.Parse(value, CultureInfo.InvariantCulture);

                                        // DateTime.Parse turns a value ending in Z into local
                                        // time, so this converts it back to UTC; text without Z
                                        // keeps the kind that Parse gives it.
                                        if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (ExportDate.HasValue) { this.ExportDate = ((DateTime)ExportDate).ToUniversalTime(); }
                                        }
                                    }
                                    else if (nameHelper.IsProperty("Exported", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "Exported";
                                        castType = typeof(bool);
                                        value = reader.ReadElementContentAsString();
                                        this.Exported = string.IsNullOrWhiteSpace(value) ? null as bool? : bool.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("ImportIncident", responsibleXmlPropertyName))
                                    {
                                        this.ImportIncident = new NhImportIncident();
                                        this.ImportIncident.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("JobData", responsibleXmlPropertyName))
                                    {
                                        this.JobData = new NhJobData();
                                        this.JobData.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("Logbook", responsibleXmlPropertyName))
                                    {
                                        this.Logbook = new NhLogbook();
                                        this.Logbook.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("SavedByAlarmStatusChange", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "SavedByAlarmStatusChange";
                                        castType = typeof(bool);
                                        value = reader.ReadElementContentAsString();
                                        this.SavedByAlarmStatusChange = bool.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("TimeStamp", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "TimeStamp";
                                        castType = typeof(DateTime);
                                        value = reader.ReadElementContentAsString();
                                        // TimeStamp is not nullable, so whitespace text throws
                                        // here and the catch wraps it as InvalidCast.
                                        TimeStamp = DateTime.Parse(value, CultureInfo.InvariantCulture);

                                        if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) { this.TimeStamp = this.TimeStamp.ToUniversalTime(); }
                                    }
                                    else if (nameHelper.IsProperty("Value", responsibleXmlPropertyName))
                                    {
                                        msgPropertyName = "Value";
                                        castType = typeof(double);
                                        value = reader.ReadElementContentAsString();
                                        // The invariant culture reads '.' as the decimal separator
                                        // whatever the thread culture, matching ToXml; for example
                                        // "12.5" gives 12.5.
                                        this.Value = double.Parse(value, CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        // An unknown child element name stops reading with
                                        // TagNotFound, and the catch rethrows it unchanged.
                                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), className, responsibleXmlPropertyName, "", null, "", null);
                                    }
                                }
                                else { reader.Read(); }
                            }
                            else
                            {
                                // The loop ends only at this entity's own end tag; text, the end
                                // tags of children and ignored nodes are read past. Reaching end
                                // of file first raises a plain exception, which the catch turns
                                // into InvalidCast.
                                if (!(reader.NodeType == XmlNodeType.EndElement && reader.LocalName == className))
                                {
                                    if (!reader.EOF) { reader.Read(); }
                                    else { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueData reached."); }
                                }
                                else { break; }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex is NhXmlReaderException) { throw; }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), className, responsibleXmlPropertyName, value, ex, msgPropertyName, castType);
                }
            }
        }

        /// <summary>
        /// Builds a complete document: the declaration, a root element named by the name helper,
        /// and the body from the writer overload. An empty XML class name throws before anything is
        /// written.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueData));
            string xmlClassname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassname)) { throw new NhXmlReaderException(this.GetType(), xmlClassname); }

            StringBuilder stringBuilder = new StringBuilder();

            string result;
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");

                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(xmlWriter);

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }

            result = stringBuilder.ToString();
            if (string.IsNullOrWhiteSpace(result)) { return null; }
            return result;
        }

        /// <summary>
        /// Writes only the body elements, so the caller supplies the enclosing element. Scalars are
        /// always written. Links, details, ExportDate and Exported are left out when null, and
        /// FromXml then leaves them at their defaults. Links are written as Guid text only, never
        /// as nested objects.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueData)); }

            writer.WriteStartElement("AlarmLevel");
            writer.WriteValue(this.AlarmLevel.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("AlarmType");
            writer.WriteValue(this.AlarmType.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("AutoAnalysed");
            writer.WriteValue(this.AutoAnalysed.ToString());
            writer.WriteEndElement();

            // Uses the Guid property, so an attached config contributes its CurrentUuid and an
            // unattached one its stored Guid; the three later links work the same way.
            if (this.CharacteristicValueConfigGuid.HasValue)
            {
                writer.WriteStartElement("CharacteristicValueConfig");
                writer.WriteValue(this.CharacteristicValueConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.CharacteristicValueDataDetailsObject != null)
            {
                writer.WriteStartElement("CharacteristicValueDataDetails");
                // The details object writes its own child elements inside this wrapper, which
                // FromXml hands back to the details' FromXml.
                this.CharacteristicValueDataDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            if (this.ExportDate.HasValue)
            {
                writer.WriteStartElement("ExportDate");
                // The round-trip "O" format keeps the kind: a UTC value ends in Z, which FromXml
                // uses to restore UTC.
                writer.WriteValue(this.ExportDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.Exported.HasValue)
            {
                writer.WriteStartElement("Exported");
                writer.WriteValue(this.Exported.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.ImportIncidentGuid.HasValue)
            {
                writer.WriteStartElement("ImportIncident");
                writer.WriteValue(this.ImportIncidentGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.JobDataGuid.HasValue)
            {
                writer.WriteStartElement("JobData");
                writer.WriteValue(this.JobDataGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.LogbookGuid.HasValue)
            {
                writer.WriteStartElement("Logbook");
                writer.WriteValue(this.LogbookGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("SavedByAlarmStatusChange");
            writer.WriteValue(this.SavedByAlarmStatusChange.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TimeStamp");
            writer.WriteValue(this.TimeStamp.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("Value");
            // The invariant culture writes '.' as the decimal separator, matching the parse in
            // FromXml.
            writer.WriteValue(this.Value.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        #endregion
    }
}
