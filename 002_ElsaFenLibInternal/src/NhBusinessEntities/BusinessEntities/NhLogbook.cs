/*
 * Represents one logbook row as a persistable entity that can be converted to and from XML. Scalar
 * columns are plain properties, and each of the three references keeps a private Guid that stands
 * in when the referenced entity is not loaded. ToXml() writes the root element from the name
 * helper and then has ToXml(writer) write the child elements, with references written only as Guid
 * text. FromXml(string) moves a reader to the first element and hands it to FromXml(reader), which
 * walks the child elements and matches them to properties. When an element's first content is text
 * rather than child elements, only CurrentUuid is taken and MustLoadFromDatabase is set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Exposed for XML exchange under the namespace below; the explicit ToXml/FromXml overrides
    /// build and parse the element layout by hand.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhLogbook : NhCurrentUuidEntity, IWebSvcExchangeType, INhReadOnlyEntity, INhDeviceEntity, ICreateData, IChangeData
    {
        #region Constructor

        /// <summary>
        /// Creates the characteristic list up front, so a new entity has an empty list rather than
        /// null; the list is not part of the XML and is not copied by CopyPropertiesFrom.
        /// </summary>
        public NhLogbook()
        {
            CharacteristicValueData = new List<NhCharacteristicValueData>();
        }

        #endregion Constructor

        #region Public properties / columns

        /// <summary>
        /// Backing value for ReadOnly; kept separate so the setter can also mirror it into
        /// IsReadOnlyMode.
        /// </summary>
        private bool readOnly;

        [XmlElement]
        [XmlName("Application")]
        public virtual string Application { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        [XmlIgnore]
        public virtual string ChangeUserString
        {
            // Gives null when ChangeUser has no value; otherwise the Guid in text form,
            // lower-cased.
            get { return ChangeUser?.ToString()?.ToLower(); }
            set
            {
                // Null, blank or unparseable text leaves ChangeUser as it was, so this setter can
                // set the Guid but never clear it; for example, assigning "abc" changes nothing.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (Guid.TryParse(value, out Guid result))
                        this.ChangeUser = result;
                }
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        [XmlIgnore]
        public virtual string CreateUserString
        {
            // Gives null when CreateUser has no value; otherwise the Guid in text form,
            // lower-cased.
            get { return CreateUser?.ToString()?.ToLower(); }
            set
            {
                // Same rule as ChangeUserString: only text that parses as a Guid replaces
                // CreateUser, and anything else, including blank, keeps the old value.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (Guid.TryParse(value, out Guid result))
                        this.CreateUser = result;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("Culture")]
        public virtual string Culture { get; set; }

        [XmlElement]
        [XmlName("Exception")]
        public virtual string Exception { get; set; }

        [XmlElement]
        [XmlName("Level")]
        public virtual int? Level { get; set; }

        [XmlElement]
        [XmlName("LogEntry")]
        public virtual string LogEntry { get; set; }

        [XmlElement]
        [XmlName("LogEntryType")]
        public virtual int? LogEntryType { get; set; }

        [XmlElement]
        [XmlName("Logger")]
        public virtual string Logger { get; set; }

        [XmlElement]
        [XmlName("Message")]
        public virtual string Message { get; set; }

        /// <summary>
        /// Also written to and read from XML as "True"/"False", because ToXml uses bool.ToString
        /// and FromXml uses bool.Parse.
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
                // Every assignment, including the one from CopyPropertiesFrom and from XML
                // parsing, keeps the base-class read-only mode equal to this flag.
                this.IsReadOnlyMode = this.readOnly;
            }
        }

        [XmlElement]
        [XmlName("Server")]
        public virtual string Server { get; set; }

        #endregion Public properties / columns

        #region IList's

        /// <summary>
        /// Gets or sets the NhCharacteristicValueDataList. Property path is CharacteristicValueData.
        /// </summary>
        /// <value>
        /// The NhCharacteristicValueDataList.
        /// </value>
        [XmlIgnore]
        public virtual IList<NhCharacteristicValueData> CharacteristicValueData { get; set; }

        #endregion IList's

        #region References

        /// <summary>
        /// Identifier of the device used while Device itself is null; once Device is set,
        /// DeviceGuid reports Device.CurrentUuid instead.
        /// </summary>
        private Guid? deviceGuid;

        /// <summary>
        /// Gets or sets the NhDevice (reference). Property path is Device.
        /// </summary>
        /// <value>
        /// The NhDevice (reference).
        /// </value>
        [XmlIgnore]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        /// <summary>
        /// Identifier of the import incident used while ImportIncident is null; DeviceGuid's rules
        /// apply in the same way.
        /// </summary>
        private Guid? importIncidentGuid;

        /// <summary>
        /// Gets or sets the NhImportIncident (reference). Property path is ImportIncident.
        /// </summary>
        /// <value>
        /// The NhImportIncident (reference).
        /// </value>
        [XmlIgnore]
        [XmlName("ImportIncident")]
        public virtual NhImportIncident ImportIncident { get; set; }

        /// <summary>
        /// Identifier of the confirming user used while UserConfirmed is null; DeviceGuid's rules
        /// apply in the same way.
        /// </summary>
        private Guid? userConfirmedGuid;

        /// <summary>
        /// Gets or sets the NhUser (reference). Property path is UserConfirmed.
        /// </summary>
        /// <value>
        /// The NhUser (reference).
        /// </value>
        [XmlIgnore]
        [XmlName("UserConfirmed")]
        public virtual NhUser UserConfirmed { get; set; }

        #endregion References

        #region Guid properties for binary nh serialization

        [XmlElement("Device")]
        public virtual Guid? DeviceGuid
        {
            // A loaded reference takes priority over the stored field. Example: with deviceGuid =
            // A and a Device whose CurrentUuid is B, this returns B.
            get { return Device == null ? deviceGuid : Device.CurrentUuid; }
            set
            {
                // The field is always updated. A non-null value is also pushed into the referenced
                // Device, changing that shared object's CurrentUuid. Assigning null clears only
                // the field, so while Device is set the getter still returns its uuid.
                deviceGuid = value;
                if (Device != null && value.HasValue)
                    Device.CurrentUuid = (Guid)value;
            }
        }

        [XmlElement("ImportIncident")]
        public virtual Guid? ImportIncidentGuid
        {
            // Same priority as DeviceGuid: the loaded ImportIncident's CurrentUuid, else the
            // stored field.
            get { return ImportIncident == null ? importIncidentGuid : ImportIncident.CurrentUuid; }
            set
            {
                // Writes the field and, for a non-null value, also overwrites CurrentUuid on the
                // referenced ImportIncident object.
                importIncidentGuid = value;
                if (ImportIncident != null && value.HasValue)
                    ImportIncident.CurrentUuid = (Guid)value;
            }
        }

        [XmlElement("UserConfirmed")]
        public virtual Guid? UserConfirmedGuid
        {
            // Same priority as DeviceGuid: the loaded UserConfirmed's CurrentUuid, else the stored
            // field.
            get { return UserConfirmed == null ? userConfirmedGuid : UserConfirmed.CurrentUuid; }
            set
            {
                // Writes the field and, for a non-null value, also overwrites CurrentUuid on the
                // referenced UserConfirmed object.
                userConfirmedGuid = value;
                if (UserConfirmed != null && value.HasValue)
                    UserConfirmed.CurrentUuid = (Guid)value;
            }
        }

        #endregion Guid properties for binary nh serialization

        #region Methods

        /// <summary>
        /// Copies the values of the specified object to this object. The references to other NH entities/objects are not cloned (so that 
        /// the same object can be referenced and not only its clone).
        /// </summary>
        /// <param name="objectCopyFrom">The object to be copied.</param>
        public virtual void CopyPropertiesFrom(NhLogbook objectCopyFrom)
        {
            this.Application = objectCopyFrom.Application;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.Culture = objectCopyFrom.Culture;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Exception = objectCopyFrom.Exception;
            this.Level = objectCopyFrom.Level;
            this.LogEntry = objectCopyFrom.LogEntry;
            this.LogEntryType = objectCopyFrom.LogEntryType;
            this.Logger = objectCopyFrom.Logger;
            this.Message = objectCopyFrom.Message;
            // Goes through the ReadOnly setter, so IsReadOnlyMode is copied along with the flag.
            this.ReadOnly = objectCopyFrom.ReadOnly;
            this.Server = objectCopyFrom.Server;

            // References are shared, not cloned. The stored reference-identifier fields are copied,
            // the CharacteristicValueData list is not.
            this.Device = objectCopyFrom.Device;
            this.ImportIncident = objectCopyFrom.ImportIncident;
            this.UserConfirmed = objectCopyFrom.UserConfirmed;
            // The private fields are assigned directly, not through the Guid properties, so the
            // copy does not write back into the shared referenced objects.
            this.deviceGuid = objectCopyFrom.deviceGuid;
            this.importIncidentGuid = objectCopyFrom.importIncidentGuid;
            this.userConfirmedGuid = objectCopyFrom.userConfirmedGuid;
        }

        /// <summary>
        /// Deserializes the entity from the xml string (only on this level, not the referenced objects).
        /// </summary>
        /// <param name="xml">The xml representation.</param>
        public override void FromXml(string xml)
        {
            // Null or blank input leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var stringReader = new System.IO.StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);

                // Steps past the XML declaration, whitespace and other non-element nodes until the
                // reader stands on the first element whose name is not "xml". If the end of input
                // comes first, the reader is not on an element and FromXml(reader) does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// Deserializes the NH entity object tree from the XML reader where current position of cursor is expected to be of start element NhLogbook.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void FromXml(XmlReader reader)
        {
            // Resolves incoming element names against this type's property names through
            // IsProperty below.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhLogbook));

            // An empty or non-element start position leaves the entity unchanged; only a start tag
            // with content is parsed.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // nodeName, value, property and propertyType track the element being read so the
                // catch block can report it.
                string nodeName = reader.LocalName;
                string value = string.Empty;
                // The opening tag's name; the loop stops when it meets the end tag with this name.
                string classEndName = reader.LocalName;
                string property = string.Empty;
                Type propertyType = null;

                try
                {
                    reader.Read();

                    // whitespace in current position needs to be skipped; the javascript xml serializer creates it.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    // Text directly inside the element means it holds only an identifier, as ToXml
                    // writes for references. Only CurrentUuid is set and the entity is marked to
                    // be completed from the database. The reader is left on the end tag for the
                    // caller to step past.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    // Handles child elements in any order; elements absent from the XML keep their
                    // current values.
                    while (!reader.EOF)
                    {
                        // Names in the ignore list fall to the else branch, which advances one
                        // node at a time, so their contents are stepped over.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhLogbookNames.Ignore(reader.LocalName))
                        {
                            // An empty element such as <Application/> is skipped, so the property
                            // keeps its value instead of becoming an empty string or null.
                            if (!reader.IsEmptyElement)
                            {
                                nodeName = reader.LocalName;

                                if (nameHelper.IsProperty("Application", nodeName))
                                {
                                    property = "Application";
                                    propertyType = typeof(string);
                                    // ReadElementContentAsString consumes the whole element and
                                    // leaves the reader on the next node, so these branches do not
                                    // call Read themselves.
                                    value = reader.ReadElementContentAsString();

                                    this.Application = value;
                                }
                                else if (nameHelper.IsProperty("ChangeDate", nodeName))
                                {
                                    property = "ChangeDate";
                                    propertyType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();

                                    // Blank text gives null. A value ending in Z is turned into
                                    // local time by DateTime.Parse, so the check below converts it
                                    // back to UTC. A value with a numeric offset stays in local
                                    // time.
                                    this.ChangeDate = string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture);

                                    // convert to universal time if javascript xmlwriter writes date time with zone indicator to xml
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // For example, a Z-suffixed value written from a UTC date
                                        // by ToXml comes back with Kind Utc and the same instant.
                                        if (this.ChangeDate.HasValue)
                                            this.ChangeDate = ((DateTime)this.ChangeDate).ToUniversalTime();
                                    }
                                }
                                else if (nameHelper.IsProperty("ChangeUser", nodeName))
                                {
                                    property = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();

                                    // Blank gives null; text that is not a Guid makes Guid.Parse
                                    // throw, and the catch block wraps that as InvalidCast for
                                    // this property.
                                    this.ChangeUser = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CreateDate", nodeName))
                                {
                                    property = "CreateDate";
                                    propertyType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();

                                    // Same parsing and UTC rule as ChangeDate.
                                    this.CreateDate = string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture);

                                    // convert to universal time if javascript xmlwriter writes date time with zone indicator to xml
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (this.CreateDate.HasValue)
                                            this.CreateDate = ((DateTime)this.CreateDate).ToUniversalTime();
                                    }
                                }
                                else if (nameHelper.IsProperty("CreateUser", nodeName))
                                {
                                    property = "CreateUser";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();

                                    // Blank gives null; a malformed Guid is reported as
                                    // InvalidCast for CreateUser.
                                    this.CreateUser = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Culture", nodeName))
                                {
                                    property = "Culture";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();

                                    this.Culture = value;
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", nodeName))
                                {
                                    property = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();

                                    // There is no blank check here, unlike the nullable Guids:
                                    // blank or malformed text makes Guid.Parse throw, and it is
                                    // reported through the catch block.
                                    this.CurrentUuid = Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Device", nodeName))
                                {
                                    // A fresh NhDevice reads its own element from the current
                                    // reader position. Any NhXmlReaderException it throws is
                                    // rethrown unchanged below.
                                    this.Device = new NhDevice();
                                    this.Device.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Exception", nodeName))
                                {
                                    property = "Exception";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();

                                    this.Exception = value;
                                }
                                else if (nameHelper.IsProperty("ImportIncident", nodeName))
                                {
                                    // A fresh NhImportIncident reads its own element from the same
                                    // reader position.
                                    this.ImportIncident = new NhImportIncident();
                                    this.ImportIncident.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Level", nodeName))
                                {
                                    property = "Level";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();

                                    // Blank gives null; non-numeric text such as "x" fails
                                    // int.Parse and is reported as InvalidCast for Level.
                                    this.Level = string.IsNullOrWhiteSpace(value) ? (int?)null : int.Parse(value);
                                }
                                else if (nameHelper.IsProperty("LogEntry", nodeName))
                                {
                                    property = "LogEntry";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();

                                    this.LogEntry = value;
                                }
                                else if (nameHelper.IsProperty("LogEntryType", nodeName))
                                {
                                    property = "LogEntryType";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();

                                    // Blank gives null; non-numeric text is reported as
                                    // InvalidCast for LogEntryType.
                                    this.LogEntryType = string.IsNullOrWhiteSpace(value) ? (int?)null : int.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Logger", nodeName))
                                {
                                    property = "Logger";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();

                                    this.Logger = value;
                                }
                                else if (nameHelper.IsProperty("Message", nodeName))
                                {
                                    property = "Message";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();

                                    this.Message = value;
                                }
                                else if (nameHelper.IsProperty("ReadOnly", nodeName))
                                {
                                    property = "ReadOnly";
                                    propertyType = typeof(bool);
                                    value = reader.ReadElementContentAsString();

                                    // bool.Parse ignores case, so "True" from ToXml and "true" are
                                    // both accepted, while blank text throws and is wrapped.
                                    this.ReadOnly = bool.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Server", nodeName))
                                {
                                    property = "Server";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();

                                    this.Server = value;
                                }
                                else if (nameHelper.IsProperty("UserConfirmed", nodeName))
                                {
                                    // A fresh NhUser reads its own element from the current reader
                                    // position.
                                    this.UserConfirmed = new NhUser();
                                    this.UserConfirmed.FromXml(reader);
                                }
                                else
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), classEndName, nodeName, string.Empty, null, string.Empty, null);
                            }
                            else
                                reader.Read();
                        }
                        else
                        {
                            // Leaves the reader on this entity's end tag without consuming it;
                            // when this entity is nested, the parent's loop steps past it.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classEndName)
                                return;

                            // if end of document, return.
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogbook reached.");
                            }

                            // Advances past end tags of child elements, whitespace and the
                            // contents of ignored elements.
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors already in the reader exception type, such as TagNotFound or those
                    // from nested references, pass through unchanged.
                    if (ex is NhXmlReaderException)
                        throw;

                    // Any other failure, such as a FormatException from a Parse call, is wrapped
                    // with the last tracked node, raw text, property and type.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), classEndName, nodeName, value, ex, property, propertyType);
                }
            }
        }

        /// <summary>
        /// Serializes the entity to an xml string (only on this level, not the referenced objects).
        /// </summary>
        /// <returns>
        /// The xml representation.
        /// </returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhLogbook));

            // Without a class name there is no root element to write, so a blank name throws
            // instead of producing headless XML.
            string root = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(root))
                throw new NhXmlReaderException(this.GetType(), root);

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // The wrapper element is written here, so the overload that takes a writer only
                // writes the children and can also be used inside a parent's element.
                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var result = stringBuilder.ToString();

            // Returns null instead of an empty or blank string.
            return string.IsNullOrWhiteSpace(result) ? null : result;
        }

        /// <summary>
        /// Serializes the NH entity object tree to the XML writer. 
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="nameHelper">The name helper to retrieve the static instance, which holds the attributes read out and does the short path lookup for the xml property names.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhLogbook));

            // String properties and CurrentUuid are written every time; nullable values and
            // references are left out when null, and FromXml then keeps their existing values.
            writer.WriteStartElement("Application");
            writer.WriteValue(this.Application);
            writer.WriteEndElement();

            if (this.ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip "O" format ends in Z for UTC values and carries an offset for
                // local values, which decides whether FromXml converts back to UTC.
                writer.WriteValue(((DateTime)this.ChangeDate).ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(((Guid)this.ChangeUser).ToString());
                writer.WriteEndElement();
            }

            if (this.CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(((DateTime)this.CreateDate).ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(((Guid)this.CreateUser).ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Culture");
            writer.WriteValue(this.Culture);
            writer.WriteEndElement();

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            // Reads the property rather than the field, so a loaded Device's own uuid is written.
            // The reference becomes a bare Guid text element, not a nested entity.
            if (this.DeviceGuid != null)
            {
                writer.WriteStartElement("Device");
                writer.WriteValue(((Guid)this.DeviceGuid).ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Exception");
            writer.WriteValue(this.Exception);
            writer.WriteEndElement();

            // Written as Guid text only, from the loaded ImportIncident's uuid or else the stored
            // field.
            if (this.ImportIncidentGuid != null)
            {
                writer.WriteStartElement("ImportIncident");
                writer.WriteValue(((Guid)this.ImportIncidentGuid).ToString());
                writer.WriteEndElement();
            }

            if (this.Level != null)
            {
                writer.WriteStartElement("Level");
                writer.WriteValue(((int)this.Level).ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("LogEntry");
            writer.WriteValue(this.LogEntry);
            writer.WriteEndElement();

            if (this.LogEntryType != null)
            {
                writer.WriteStartElement("LogEntryType");
                writer.WriteValue(((int)this.LogEntryType).ToString());
                writer.WriteEndElement();
            }

            writer.WriteStartElement("Logger");
            writer.WriteValue(this.Logger);
            writer.WriteEndElement();

            writer.WriteStartElement("Message");
            writer.WriteValue(this.Message);
            writer.WriteEndElement();

            writer.WriteStartElement("ReadOnly");
            // bool.ToString gives "True" or "False", the form bool.Parse accepts in FromXml.
            writer.WriteValue(this.ReadOnly.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Server");
            writer.WriteValue(this.Server);
            writer.WriteEndElement();

            // Written as Guid text only, from the loaded UserConfirmed's uuid or else the stored
            // field.
            if (this.UserConfirmedGuid != null)
            {
                writer.WriteStartElement("UserConfirmed");
                writer.WriteValue(((Guid)this.UserConfirmedGuid).ToString());
                writer.WriteEndElement();
            }
        }

        #endregion Methods
    }
}
