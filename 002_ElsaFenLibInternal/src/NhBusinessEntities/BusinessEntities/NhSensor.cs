/*
 * Sensor entity with an active flag, a read-only flag, creation and change dates and user ids, a
 * name, a sort order and a nested NhSensorDetails object, which converts itself to and from a flat
 * XML element. ToXml() wraps the children written by ToXml(writer) in a root element named by
 * XmlNameHelper. FromXml(string) places a reader on the first element, and FromXml(reader)
 * dispatches each child element by name to a parser for one property. A root element holding only
 * text is a bare reference that sets CurrentUuid and MustLoadFromDatabase. The details exist as an
 * object, which is what the XML carries, and as a string view that rebuilds the object on
 * assignment.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    using Base;


    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;


    using ElsaFen.LibInternal.Basics.Enumerations;


    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

    using static ElsaFen.LibInternal.Basics.Attributes.NhBusinessEntitiesXmlNames;

    /// <summary>
    /// Derives from NhCurrentUuidEntity; no BaseUuid is read, written or copied here.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhSensor : NhCurrentUuidEntity, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// InputConfigs starts empty; it is neither part of the XML form nor copied by
        /// CopyPropertiesFrom.
        /// </summary>
        public NhSensor()
            : base()
        {
            this.InputConfigs = new List<NhInputConfig>();
        }

        #region Properties
        /// <summary>
        /// Not nullable, so ToXml always writes it; a missing element in FromXml leaves it at its
        /// current value.
        /// </summary>
        [XmlElement]
        [XmlName("Active")]
        public virtual Boolean Active { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual Nullable<DateTime> ChangeDate { get; set; }

        /// <summary>
        /// Text view of ChangeUser. Reading gives the lowercase guid text or null. Writing parses
        /// the text, and blank or unparsable text is ignored, leaving ChangeUser as it was, so this
        /// property cannot clear it to null.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get
            {
                return ChangeUser?.ToString().ToLower();
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    Guid obj;
                    bool guid = Guid.TryParse(value, out obj);
                    if (guid) ChangeUser = obj;
                }
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Nullable<Guid> ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual Nullable<DateTime> CreateDate { get; set; }

        /// <summary>
        /// Same text view over CreateUser; blank or unparsable text again leaves the value
        /// unchanged.
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get
            {
                return CreateUser?.ToString().ToLower();
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    Guid obj;
                    bool guid = Guid.TryParse(value, out obj);
                    if (guid) CreateUser = obj;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Nullable<Guid> CreateUser { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Backing field for ReadOnly; assign through the property so that IsReadOnlyMode stays in
        /// step.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// The setter mirrors the value into IsReadOnlyMode, so loading through FromXml or
        /// CopyPropertiesFrom switches that mode too.
        /// </summary>
        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
                this.IsReadOnlyMode = this.readOnly;
            }
        }

        /// <summary>
        /// String view over SensorDetailsObject. Reading serializes the object with its ToXml, or
        /// gives null when there is none. Writing blank text drops the object; any other text is
        /// parsed into a new NhSensorDetails that replaces the old instance. Excluded from XML; the
        /// object property carries the details there.
        /// </summary>
        [XmlIgnore]
        public virtual string SensorDetails
        {
            get
            {
                if (this.SensorDetailsObject == null)
                    return null;
                return this.SensorDetailsObject.ToXml();
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    this.SensorDetailsObject = new BusinessEntities.Details.Device.NhSensorDetails();
                    this.SensorDetailsObject.FromXml(value);
                }
                else
                    this.SensorDetailsObject = null;
            }
        }

        /// <summary>
        /// This object is what the XML holds: ToXml nests its output inside a SensorDetails
        /// element.
        /// </summary>
        [XmlElement("SensorDetails")]
        [XmlName("SensorDetails")]
        public virtual BusinessEntities.Details.Device.NhSensorDetails SensorDetailsObject { get; set; }


        /// <summary>
        /// FromXml reads it as invariant-culture integer text; blank text gives null.
        /// </summary>
        [XmlElement]
        [XmlName("SortOrder")]
        public virtual Nullable<Int32> SortOrder { get; set; }

        [XmlIgnore]
        public virtual IList<NhInputConfig> InputConfigs { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Copies the fields one by one. The details travel through the SensorDetails string, so
        /// the source object is serialized and parsed into a new NhSensorDetails instead of being
        /// shared, and a source without details clears this sensor's details. ReadOnly goes through
        /// its setter and so updates IsReadOnlyMode. A null argument throws NullReferenceException.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhSensor objectCopyFrom)
        {
            this.Active = objectCopyFrom.Active;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Name = objectCopyFrom.Name;
            this.ReadOnly = objectCopyFrom.ReadOnly;
            this.SensorDetails = objectCopyFrom.SensorDetails;
            this.SortOrder = objectCopyFrom.SortOrder;
        }


        /// <summary>
        /// Entry point for XML text; blank input returns with nothing changed. The loop skips the
        /// prolog, comments and any element named xml in any letter case, so the reader overload
        /// starts on the first real element.
        /// </summary>
        public override void FromXml(System.String xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;
            using (System.IO.StringReader stringReader = new System.IO.StringReader(xml))
            {
                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stringReader);
                while ((reader.NodeType != System.Xml.XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }


        /// <summary>
        /// Fills this sensor from the element the reader is on; an empty element or a non-element
        /// position leaves it unchanged. Children are matched by name, not order, and a repeated
        /// element overwrites the earlier value.
        /// </summary>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // Each branch below asks this helper whether the current element name belongs to a
            // given property.
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper propertyNih = new XmlNameHelper(typeof(NhSensor));
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals track the element being parsed, so the catch below can report its
                // name, raw text, property name and target type.
                string currentLocalName = reader.LocalName;
                string value = String.Empty;
                string classLocalName = reader.LocalName;
                string parameterName = String.Empty;
                System.Type parameterType = null;
                try
                {
                    // Whitespace after the start tag is skipped so the next check sees real
                    // content.
                    reader.Read();
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                        reader.Read();
                    // Text directly inside the root, as in <root>guid</root>, is read as a
                    // reference: only CurrentUuid is set and MustLoadFromDatabase is raised. Text
                    // that is not a guid throws FormatException, which the catch wraps as
                    // InvalidCast.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // An element whose name NhSensorNames.Ignore accepts falls to the else
                        // branch, which steps over just that one node.
                        if (reader.NodeType == System.Xml.XmlNodeType.Element
                        && !NhSensorNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentLocalName = reader.LocalName;
                                if (propertyNih.IsProperty("Active", currentLocalName))
                                {
                                    parameterName = "Active";
                                    parameterType = typeof(System.Boolean);
                                    // ReadElementContentAsString consumes the whole element, end
                                    // tag included. Boolean.Parse accepts True or False in any
                                    // letter case, with surrounding whitespace; blank or other
                                    // text throws FormatException and is reported as InvalidCast.
                                    value = reader.ReadElementContentAsString();
                                    this.Active = Boolean.Parse(value);


                                }
                                else
                                    if (propertyNih.IsProperty("ChangeDate", currentLocalName))
                                {
                                    parameterName = "ChangeDate";
                                    parameterType = typeof(System.DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Blank text gives null. Text ending in Z is UTC, which
                                    // DateTime.Parse returns as local time, so ToUniversalTime
                                    // restores UTC; other text keeps the kind Parse gave it.
                                    this.ChangeDate = string.IsNullOrWhiteSpace(value) ? default(System.DateTime?) : System.DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture); if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (ChangeDate != default(System.DateTime?))
                                            this.ChangeDate = ((System.DateTime)ChangeDate).ToUniversalTime();
                                    }


                                }
                                else
                                    if (propertyNih.IsProperty("ChangeUser", currentLocalName))
                                {
                                    parameterName = "ChangeUser";
                                    parameterType = typeof(System.Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Blank text clears the user id to null; any other text must
                                    // be a guid.
                                    this.ChangeUser = string.IsNullOrWhiteSpace(value) ? default(System.Guid?) : System.Guid.Parse(value);


                                }
                                else
                                    if (propertyNih.IsProperty("CreateDate", currentLocalName))
                                {
                                    parameterName = "CreateDate";
                                    parameterType = typeof(System.DateTime);
                                    value = reader.ReadElementContentAsString();
                                    this.CreateDate = string.IsNullOrWhiteSpace(value) ? default(System.DateTime?) : System.DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture); if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (CreateDate != default(System.DateTime?))
                                            this.CreateDate = ((System.DateTime)CreateDate).ToUniversalTime();
                                    }


                                }
                                else
                                    if (propertyNih.IsProperty("CreateUser", currentLocalName))
                                {
                                    parameterName = "CreateUser";
                                    parameterType = typeof(System.Guid);
                                    value = reader.ReadElementContentAsString();
                                    this.CreateUser = string.IsNullOrWhiteSpace(value) ? default(System.Guid?) : System.Guid.Parse(value);


                                }
                                else
                                    if (propertyNih.IsProperty("CurrentUuid", currentLocalName))
                                {
                                    parameterName = "CurrentUuid";
                                    parameterType = typeof(System.Guid);
                                    value = reader.ReadElementContentAsString();
                                    // No blank check here: empty content makes Guid.Parse throw,
                                    // and the error is reported as InvalidCast.
                                    this.CurrentUuid = Guid.Parse(value);


                                }
                                else
                                    if (propertyNih.IsProperty("Name", currentLocalName))
                                {
                                    parameterName = "Name";
                                    parameterType = typeof(System.String);
                                    value = reader.ReadElementContentAsString();
                                    this.Name = value;


                                }
                                else
                                    if (propertyNih.IsProperty("ReadOnly", currentLocalName))
                                {
                                    parameterName = "ReadOnly";
                                    parameterType = typeof(System.Boolean);
                                    value = reader.ReadElementContentAsString();
                                    // Assigned through the property so that IsReadOnlyMode follows
                                    // the loaded value.
                                    this.ReadOnly = Boolean.Parse(value);


                                }
                                else
                                    if (propertyNih.IsProperty("SensorDetailsObject", currentLocalName))
                                {
                                    // The element the helper maps to SensorDetailsObject is
                                    // handed, together with the reader, to a fresh NhSensorDetails
                                    // that replaces any existing details.
                                    this.SensorDetailsObject = new BusinessEntities.Details.Device.NhSensorDetails();
                                    this.SensorDetailsObject.FromXml(reader);


                                }
                                else
                                    if (propertyNih.IsProperty("SortOrder", currentLocalName))
                                {
                                    parameterName = "SortOrder";
                                    parameterType = typeof(System.Int32);
                                    value = reader.ReadElementContentAsString();
                                    // Parsed with the invariant culture: text beyond the Int32
                                    // range throws OverflowException, and non-numeric text throws
                                    // FormatException; both are wrapped as InvalidCast.
                                    this.SortOrder = string.IsNullOrWhiteSpace(value) ? default(System.Int32?) : System.Int32.Parse(value, System.Globalization.CultureInfo.InvariantCulture);


                                }
                                else
                                {
                                    // Any non-empty element the helper cannot map aborts the read
                                    // with TagNotFound, which the catch passes on unchanged.
                                    throw new ElsaFen.LibInternal.NhBusinessEntities.Exceptions.NhXmlReaderException(ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), classLocalName, currentLocalName, "");


                                }
                            }
                            else
                            {
                                // Empty elements such as <Name/> are stepped over and leave their
                                // property at its current value.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Only an end tag named like the root stops the loop; other nodes are
                            // stepped over one at a time.
                            if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == classLocalName)
                                break;

                            if (reader.EOF)
                                throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhSensor reached.");
                            reader.Read();
                        }
                    }

                }
                catch (System.Exception e)
                {
                    // Other exceptions are wrapped as InvalidCast with the most recently recorded
                    // element name, raw text, property name and type.
                    if (e is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), classLocalName, currentLocalName, value, e, parameterName, parameterType);
                }
            }
        }


        /// <summary>
        /// Builds the complete document by wrapping the children from ToXml(writer) in a root
        /// element named by XmlNameHelper; a blank class name throws before anything is written.
        /// </summary>
        public override System.String ToXml()
        {
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhSensor));
            System.String localName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(localName))
                throw new NhXmlReaderException(this.GetType(), localName);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            System.String xml = sb.ToString();
            if (string.IsNullOrWhiteSpace(xml))
                return null;
            return xml;
        }


        /// <summary>
        /// Writes child elements only, so the caller must open and close the enclosing element.
        /// Active, CurrentUuid, Name and ReadOnly are always written; dates, user ids and details
        /// only when they are set.
        /// </summary>
        public override void ToXml(System.Xml.XmlWriter writer, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhSensor));
            writer.WriteStartElement("Active");
            // bool.ToString gives True or False, which Boolean.Parse in FromXml reads back.
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();
            if (ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip format O ends in Z for UTC values, which FromXml turns back into
                // UTC.
                writer.WriteValue(((System.DateTime)this.ChangeDate).ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.ToString());
                writer.WriteEndElement();
            }
            if (CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(((System.DateTime)this.CreateDate).ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(this.CreateUser.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();
            writer.WriteStartElement("ReadOnly");
            writer.WriteValue(this.ReadOnly.ToString());
            writer.WriteEndElement();
            // The details are nested as the elements that the details object's own writer
            // produces, not as a guid or a string.
            if (SensorDetailsObject != null)
            {
                writer.WriteStartElement("SensorDetails");
                this.SensorDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion

    }
}
