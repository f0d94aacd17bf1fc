/*
 * A measurement record that is exchanged as XML and carries links to seven related entities:
 * binary data, two comments, job data, a configuration, and spectrum and time-signal files. Each
 * link can be held either as a loaded object or as a bare Guid. The Guid properties prefer the
 * loaded object's CurrentUuid and fall back to a stored field, so ToXml writes every link as a
 * Guid element, while FromXml creates a fresh object for each link element and lets it parse
 * itself. ToXml() and FromXml(string) wrap the element-level writer and reader with document
 * handling. CopyPropertiesFrom copies values and shares the linked objects.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = @"http://vendor.example/synergia/")]
    public class NhMeasurementData : NhCurrentUuidEntity, IWebSvcExchangeType
    {
        #region Instance Variables (7)

        /// <summary>
        /// These seven fields keep the link Guids for when the matching reference property is null.
        /// The Guid setters always write them, and the getters read them only while the reference
        /// is null.
        /// </summary>
        private Guid? binaryDataGuid;
        private Guid? commentGuid;
        private Guid? commentSpectrumGuid;
        private Guid? jobDataGuid;
        private Guid? measurementConfigGuid;
        private Guid? spectrumGuid;
        private Guid? timesignalGuid;

        #endregion Instance Variables (7)

        #region Explicit Interface Properties

        // it holds the ID not the UUID
        [XmlIgnore]
        public virtual long? SpectrumCurrentId { get; set; }

        #endregion Explicit Interface Properties

        #region Explicit Interface Properties

        /// <summary>
        /// Marked XmlIgnore, so it never appears in the XML, and CopyPropertiesFrom does not copy
        /// it.
        /// </summary>
        [XmlIgnore]
        public virtual long Id { get; set; }

        #endregion Explicit Interface Properties

        #region Overridden Methods

        /// <summary>
        /// Handles only the JobData and MeasurementConfig links, not the other five. A Guid child
        /// element is added only when the object is not loaded and a stored Guid exists; in that
        /// case JobDataGuid and MeasurementConfigGuid return the stored field.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (JobData == null)
            {
                if (JobDataGuid != null)
                {
                    typeElement.Add(new XElement("JobData", this.JobDataGuid));
                }
            }

            if (MeasurementConfig == null)
            {
                if (MeasurementConfigGuid != null)
                {
                    typeElement.Add(new XElement("MeasurementConfig", this.MeasurementConfigGuid));
                }
            }
        }

        #endregion Overridden Methods 

        #region Constructors (1)

        /// <summary>
        /// The three lists start empty so callers can add items without null checks. They are
        /// XmlIgnore and are neither serialized nor copied by CopyPropertiesFrom.
        /// </summary>
        public NhMeasurementData() : base()
        {
            CharacteristicValueDataMeasurementDatas = new List<NhCharacteristicValueDataMeasurementDataMap>();
            CharacteristicValueGroups = new List<NhCharacteristicValueGroup>();
            ValidatorGroups = new List<NhValidatorGroup>();
        }

        #endregion Constructors (1)

        #region Properties (16)

        /// <summary>
        /// ToXml writes this element every time, and FromXml sets it only when the element is not
        /// empty.
        /// </summary>
        [XmlElement]
        [XmlName("Harmonics")]
        public virtual string Harmonics { get; set; }

        /// <summary>
        /// A string view over MeasurementDataDetailsObject. Each get serializes the object again,
        /// and each non-blank set replaces it with a newly parsed instance. Setting null, an empty
        /// string or whitespace clears the object, so the getter then returns null.
        /// </summary>
        [XmlIgnore]
        public virtual string MeasurementDataDetails
        {
            get
            {
                if (MeasurementDataDetailsObject == null)
                {
                    return null;
                }

                return MeasurementDataDetailsObject.ToXml();
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    MeasurementDataDetailsObject = new NhMeasurementDataDetails();
                    MeasurementDataDetailsObject.FromXml(value);
                }
                else
                {
                    MeasurementDataDetailsObject = null;
                }
            }
        }

        /// <summary>
        /// This object, not the string view, is what ToXml writes under the element name
        /// MeasurementDataDetails, and what FromXml rebuilds from that element.
        /// </summary>
        [XmlElement("MeasurementDataDetails")]
        [XmlName("MeasurementDataDetails")]
        public virtual NhMeasurementDataDetails MeasurementDataDetailsObject { get; set; }

        [XmlElement]
        [XmlName("SavedByAlarmStatusChange")]
        public virtual bool SavedByAlarmStatusChange { get; set; }

        /// <summary>
        /// Not nullable, so ToXml always writes it, unlike the optional link Guids.
        /// </summary>
        [XmlElement]
        [XmlName("SpectrumCurrentUuid")]
        public virtual Guid SpectrumCurrentUuid { get; set; }

        /// <summary>
        /// Written in the round-trip "O" format and read back with DateTime.Parse. A trailing Z on
        /// the value is turned back into a UTC time.
        /// </summary>
        [XmlElement]
        [XmlName("TimeStamp")]
        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// The reference properties are excluded from XML serialization; each one goes over the
        /// wire through the *Guid property that uses the same element name.
        /// </summary>
        [XmlIgnore]
        [XmlName("BinaryData")]
        public virtual NhBinaryData BinaryData { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueDataMeasurementDataMap> CharacteristicValueDataMeasurementDatas { get; set; }

        [XmlIgnore]
        public virtual IList<NhCharacteristicValueGroup> CharacteristicValueGroups { get; set; }

        [XmlIgnore]
        [XmlName("Comment")]
        public virtual NhComment Comment { get; set; }

        [XmlIgnore]
        [XmlName("CommentSpectrum")]
        public virtual NhComment CommentSpectrum { get; set; }

        [XmlIgnore]
        [XmlName("JobData")]
        public virtual NhJobData JobData { get; set; }

        [XmlIgnore]
        [XmlName("MeasurementConfig")]
        public virtual NhMeasurementConfig MeasurementConfig { get; set; }

        [XmlIgnore]
        [XmlName("Spectrum")]
        public virtual NhFile Spectrum { get; set; }

        [XmlIgnore]
        [XmlName("Timesignal")]
        public virtual NhFile Timesignal { get; set; }

        [XmlIgnore]
        public virtual IList<NhValidatorGroup> ValidatorGroups { get; set; }

        #endregion Properties (16) 

        #region Explicit Interface Properties (7)

        /// <summary>
        /// The getter returns BinaryData.CurrentUuid when the object is loaded, and the stored
        /// field otherwise. The setter always stores the value and also pushes a non-null value
        /// into the loaded object. For example, with the object holding A and the field holding B,
        /// the getter returns A; setting C makes both C; setting null clears the field, but the
        /// getter still returns C from the object.
        /// </summary>
        [XmlElement("BinaryData")]
        public virtual Guid? BinaryDataGuid
        {
            get
            {
                if (BinaryData == null)
                {
                    return this.binaryDataGuid;
                }
                else
                {
                    return BinaryData.CurrentUuid;
                }
            }
            set
            {
                this.binaryDataGuid = value;

                if (BinaryData != null && value.HasValue)
                {
                    BinaryData.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as BinaryDataGuid: the loaded Comment's CurrentUuid wins over the stored
        /// field, and only a non-null value is pushed into it.
        /// </summary>
        [XmlElement("Comment")]
        public virtual Guid? CommentGuid
        {
            get
            {
                if (Comment == null)
                {
                    return this.commentGuid;
                }
                else
                {
                    return Comment.CurrentUuid;
                }
            }
            set
            {
                this.commentGuid = value;

                if (Comment != null && value.HasValue)
                {
                    Comment.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as BinaryDataGuid, applied to the CommentSpectrum object.
        /// </summary>
        [XmlElement("CommentSpectrum")]
        public virtual Guid? CommentSpectrumGuid
        {
            get
            {
                if (CommentSpectrum == null)
                {
                    return this.commentSpectrumGuid;
                }
                else
                {
                    return CommentSpectrum.CurrentUuid;
                }
            }
            set
            {
                this.commentSpectrumGuid = value;

                if (CommentSpectrum != null && value.HasValue)
                {
                    CommentSpectrum.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as BinaryDataGuid. SetGuidOnlyReferences reads the stored field through this
        /// getter when JobData is null.
        /// </summary>
        [XmlElement("JobData")]
        public virtual Guid? JobDataGuid
        {
            get
            {
                if (JobData == null)
                {
                    return this.jobDataGuid;
                }
                else
                {
                    return JobData.CurrentUuid;
                }
            }
            set
            {
                this.jobDataGuid = value;

                if (JobData != null && value.HasValue)
                {
                    JobData.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as BinaryDataGuid, applied to MeasurementConfig, which SetGuidOnlyReferences
        /// also handles.
        /// </summary>
        [XmlElement("MeasurementConfig")]
        public virtual Guid? MeasurementConfigGuid
        {
            get
            {
                if (MeasurementConfig == null)
                {
                    return this.measurementConfigGuid;
                }
                else
                {
                    return MeasurementConfig.CurrentUuid;
                }
            }
            set
            {
                this.measurementConfigGuid = value;

                if (MeasurementConfig != null && value.HasValue)
                {
                    MeasurementConfig.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as BinaryDataGuid, applied to the Spectrum file. This Guid is separate from
        /// SpectrumCurrentUuid, which is a plain value with no backing object.
        /// </summary>
        [XmlElement("Spectrum")]
        public virtual Guid? SpectrumGuid
        {
            get
            {
                if (Spectrum == null)
                {
                    return this.spectrumGuid;
                }
                else
                {
                    return Spectrum.CurrentUuid;
                }
            }
            set
            {
                this.spectrumGuid = value;

                if (Spectrum != null && value.HasValue)
                {
                    Spectrum.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Same rule as BinaryDataGuid, applied to the Timesignal file.
        /// </summary>
        [XmlElement("Timesignal")]
        public virtual Guid? TimesignalGuid
        {
            get
            {
                if (Timesignal == null)
                {
                    return this.timesignalGuid;
                }
                else
                {
                    return Timesignal.CurrentUuid;
                }
            }
            set
            {
                this.timesignalGuid = value;

                if (Timesignal != null && value.HasValue)
                {
                    Timesignal.CurrentUuid = value.Value;
                }
            }
        }

        #endregion Explicit Interface Properties (7)

        #region Instance Methods

        /// <summary>
        /// Copies identity, scalar values and references. The references are shared with the source
        /// object, not cloned, and the stored *Guid fields are copied, so a Guid-only link is kept.
        /// Id, SpectrumCurrentId and the lists are not copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhMeasurementData objectCopyFrom)
        {
            CurrentUuid = objectCopyFrom.CurrentUuid;

            // Strings
            this.Harmonics = objectCopyFrom.Harmonics;
            
            // Goes through the string view, so the details are serialized and parsed into a new
            // NhMeasurementDataDetails instance instead of being shared. A source without details
            // leaves this object with none.
            this.MeasurementDataDetails = objectCopyFrom.MeasurementDataDetails;

            this.SavedByAlarmStatusChange = objectCopyFrom.SavedByAlarmStatusChange;
            this.SpectrumCurrentUuid = objectCopyFrom.SpectrumCurrentUuid;

            this.TimeStamp = objectCopyFrom.TimeStamp;

            // References
            this.BinaryData = objectCopyFrom.BinaryData;
            // These assignments go to the plain reference properties, so they never touch the Guid
            // fields or the CurrentUuid of the shared objects.
            this.Comment = objectCopyFrom.Comment;
            this.CommentSpectrum = objectCopyFrom.CommentSpectrum;
            this.JobData = objectCopyFrom.JobData;
            this.MeasurementConfig = objectCopyFrom.MeasurementConfig;
            this.Spectrum = objectCopyFrom.Spectrum;
            this.Timesignal = objectCopyFrom.Timesignal;
            // The fields are assigned directly rather than through the Guid setters. A setter
            // would write the Guid into the shared linked object's CurrentUuid, and would also
            // read the source's getter, which may come from its object rather than its field.
            this.binaryDataGuid = objectCopyFrom.binaryDataGuid;
            this.commentGuid = objectCopyFrom.commentGuid;
            this.commentSpectrumGuid = objectCopyFrom.commentSpectrumGuid;
            this.jobDataGuid = objectCopyFrom.jobDataGuid;
            this.measurementConfigGuid = objectCopyFrom.measurementConfigGuid;
            this.spectrumGuid = objectCopyFrom.spectrumGuid;
            this.timesignalGuid = objectCopyFrom.timesignalGuid;
        }

        /// <summary>
        /// Null or whitespace input returns without changing the object. After the loop the reader
        /// sits on the first element not named "xml" (compared case-insensitively), or at EOF, and
        /// the element-level FromXml then does the parsing.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new StringReader(xml))
            {
                var reader = XmlReader.Create(sr);

                // set the reader to the start of the object itself, skip the xml tag
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                    {
                        break;
                    }

                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// Expects the reader on this entity's start element. Any other node, or an empty element,
        /// leaves the object unchanged. The element's name is remembered as the closing tag that
        /// ends the child loop.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasurementData));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string nodeName = reader.LocalName;
                string valueString = string.Empty;
                string endElementTag = reader.LocalName;
                string propertyName = string.Empty;
                Type propertyType = null;

                try
                {
                    // Steps into the element's content and skips whitespace, so the next check
                    // sees either the first child element or text.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Only the UUID was serialized
                    if (reader.HasValue)
                    {
                        // Text directly inside the element means the entity arrived as a bare Guid
                        // reference. The object is flagged for loading from the database, and no
                        // child elements are read.
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    }
                    else
                    {
                        // Walks the children until the closing tag of this element. Non-empty
                        // elements not on the ignore list are dispatched by name. Linked entities
                        // and the details object parse their own subtree from the shared reader.
                        // Scalars are read with ReadElementContentAsString, which consumes the
                        // element. propertyName, propertyType and valueString are recorded before
                        // each parse so that the catch block can report what failed.
                        while (!reader.EOF)
                        {
                            if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhMeasurementDataNames.Ignore(reader.LocalName))
                            {
                                if (!reader.IsEmptyElement)
                                {
                                    nodeName = reader.LocalName;

                                    if (nameHelper.IsProperty("BinaryData", nodeName))
                                    {
                                        this.BinaryData = new NhBinaryData();
                                        this.BinaryData.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("Comment", nodeName))
                                    {
                                        this.Comment = new NhComment();
                                        this.Comment.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CommentSpectrum", nodeName))
                                    {
                                        this.CommentSpectrum = new NhComment();
                                        this.CommentSpectrum.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("CurrentUuid", nodeName))
                                    {
                                        propertyName = "CurrentUuid";
                                        propertyType = typeof(Guid);
                                        // A malformed Guid throws a FormatException here, which
                                        // the catch block wraps as an InvalidCast
                                        // NhXmlReaderException.
                                        valueString = reader.ReadElementContentAsString();
                                        this.CurrentUuid = Guid.Parse(valueString);
                                    }
                                    else if (nameHelper.IsProperty("Harmonics", nodeName))
                                    {
                                        propertyName = "Harmonics";
                                        propertyType = typeof(string);
                                        valueString = reader.ReadElementContentAsString();
                                        this.Harmonics = valueString;
                                    }
                                    else if (nameHelper.IsProperty("JobData", nodeName))
                                    {
                                        this.JobData = new NhJobData();
                                        this.JobData.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("MeasurementConfig", nodeName))
                                    {
                                        this.MeasurementConfig = new NhMeasurementConfig();
                                        this.MeasurementConfig.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("MeasurementDataDetailsObject", nodeName))
                                    {
                                        this.MeasurementDataDetailsObject = new NhMeasurementDataDetails();
                                        this.MeasurementDataDetailsObject.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("SavedByAlarmStatusChange", nodeName))
                                    {
                                        propertyName = "SavedByAlarmStatusChange";
                                        propertyType = typeof(bool);
                                        valueString = reader.ReadElementContentAsString();
                                        // bool.Parse ignores case, so the "True" or "False" text
                                        // that ToXml produces reads back correctly.
                                        this.SavedByAlarmStatusChange = bool.Parse(valueString);
                                    }
                                    else if (nameHelper.IsProperty("Spectrum", nodeName))
                                    {
                                        this.Spectrum = new NhFile();
                                        this.Spectrum.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("SpectrumCurrentUuid", nodeName))
                                    {
                                        propertyName = "SpectrumCurrentUuid";
                                        propertyType = typeof(Guid);
                                        valueString = reader.ReadElementContentAsString();
                                        this.SpectrumCurrentUuid = Guid.Parse(valueString);
                                    }
                                    else if (nameHelper.IsProperty("TimeStamp", nodeName))
                                    {
                                        propertyName = "TimeStamp";
                                        propertyType = typeof(DateTime);
                                        valueString = reader.ReadElementContentAsString();
                                        // A value written with "O" from a UTC time ends in Z.
                                        // DateTime.Parse turns it into a local time, and
                                        // ToUniversalTime restores UTC. Values without Z,
                                        // including those with an offset such as +02:00, keep the
                                        // kind Parse gives them.
                                        this.TimeStamp = DateTime.Parse(valueString, CultureInfo.InvariantCulture);
                                        if (valueString.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                        {
                                            // I can't see the type here, UTF vs Local - so I convert it anyway
                                            this.TimeStamp = this.TimeStamp.ToUniversalTime();
                                        }
                                    }
                                    else if (nameHelper.IsProperty("Timesignal", nodeName))
                                    {
                                        this.Timesignal = new NhFile();
                                        this.Timesignal.FromXml(reader);
                                    }
                                    else
                                    {
                                        // Any child element name not mapped above and not ignored
                                        // aborts the read with TagNotFound.
                                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), endElementTag, nodeName);
                                    }
                                }
                                else
                                {
                                    // An empty child element is skipped, so its property keeps its
                                    // current value; for example, an empty Harmonics element
                                    // leaves Harmonics unchanged.
                                    reader.Read(); // move forward
                                }
                            }
                            else
                            {
                                // Only the closing tag with the remembered name stops the loop.
                                // End tags of other names, text and whitespace fall through to
                                // reader.Read.
                                if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    if (reader.LocalName == endElementTag)
                                    {
                                        break;
                                    }
                                }

                                // Reaching EOF before the closing tag throws a plain Exception.
                                // The catch block below turns it into an InvalidCast
                                // NhXmlReaderException.
                                if (reader.EOF)
                                {
                                    // should not occur in our app
                                    throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementData reached.");
                                }

                                // we are probably stuck here
                                reader.Read();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions, including those thrown by nested FromXml calls, keep
                    // their kind. Any other exception is wrapped with the tag, node, value and
                    // property recorded so far.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), endElementTag, nodeName, valueString, ex, propertyName, propertyType);
                }
            }
        }

        /// <summary>
        /// Produces a complete document: a declaration, a root element named by XmlNameHelper, and
        /// the children written by ToXml(writer). An empty class name throws before anything is
        /// written. Empty output is returned as null.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasurementData));
            string nameOfClass = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(nameOfClass))
            {
                throw new NhXmlReaderException(GetType(), nameOfClass);
            }

            var sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(nameHelper.GetXmlClassname());
                {
                    this.ToXml(writer, null);
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = sb.ToString();

            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }

            return xml;
        }

        /// <summary>
        /// Writes the children in a fixed order. CurrentUuid, Harmonics, SavedByAlarmStatusChange,
        /// SpectrumCurrentUuid and TimeStamp are always written, and the link and details elements
        /// only when they have a value. FromXml matches elements by name, so it does not depend on
        /// this order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMeasurementData));
            }

            // The link is written as a Guid even when the object is loaded, so linked entities are
            // never embedded. Reading the element back hands this text-only element to the linked
            // type's own FromXml.
            if (this.BinaryDataGuid != null)
            {
                writer.WriteStartElement("BinaryData");
                writer.WriteValue(this.BinaryDataGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.CommentGuid != null)
            {
                writer.WriteStartElement("Comment");
                writer.WriteValue(this.CommentGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.CommentSpectrumGuid != null)
            {
                writer.WriteStartElement("CommentSpectrum");
                writer.WriteValue(this.CommentSpectrumGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Harmonics");
            writer.WriteValue(this.Harmonics);
            writer.WriteEndElement();

            if (this.JobDataGuid != null)
            {
                writer.WriteStartElement("JobData");
                writer.WriteValue(this.JobDataGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.MeasurementConfigGuid != null)
            {
                writer.WriteStartElement("MeasurementConfig");
                writer.WriteValue(this.MeasurementConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.MeasurementDataDetailsObject != null)
            {
                writer.WriteStartElement("MeasurementDataDetails");
                // The details object writes its content inside the element opened here. FromXml
                // hands the same element to a new details object.
                this.MeasurementDataDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            writer.WriteStartElement("SavedByAlarmStatusChange");
            // Produces "True" or "False", which bool.Parse accepts when the value is read back.
            writer.WriteValue(this.SavedByAlarmStatusChange.ToString());
            writer.WriteEndElement();

            if (this.SpectrumGuid != null)
            {
                writer.WriteStartElement("Spectrum");
                writer.WriteValue(this.SpectrumGuid.Value.ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("SpectrumCurrentUuid");
            writer.WriteValue(this.SpectrumCurrentUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("TimeStamp");
            // "O" keeps the Kind marker (Z for UTC, an offset for local times), and FromXml uses
            // the Z to restore UTC.
            writer.WriteValue(this.TimeStamp.ToString("O", CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            if (this.TimesignalGuid != null)
            {
                writer.WriteStartElement("Timesignal");
                writer.WriteValue(this.TimesignalGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }

        #endregion Instance Methods
    }
}
