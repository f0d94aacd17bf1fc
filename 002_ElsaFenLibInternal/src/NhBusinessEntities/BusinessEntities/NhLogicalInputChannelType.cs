/*
 * Turns a logical input channel type entity (active flag, name, read-only flag, create/change
 * audit data, a link to additional info, and a list of channels) into XML and back. ToXml() writes
 * a declaration and a root element named by XmlNameHelper, then lets ToXml(writer) write one child
 * element per property. FromXml(string) moves a reader onto the first real element and hands it to
 * FromXml(reader), which matches child elements to properties. If the element holds only text,
 * that text is taken as the entity id and the entity is marked to load from the database instead.
 * AdditionalInfo travels in XML only as its Guid, through AdditionalInfoGuid.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities {
    using ElsaFen.LibInternal.Basics;
    using ElsaFen.LibInternal.Basics.Attributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    
    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
    
   
    #pragma warning disable 1591
    
    [XmlType("NhLogicalInputChannelType", Namespace="http://vendor.example/synergia/")]
    [Serializable()]
    public class NhLogicalInputChannelType : NhBaseUuidEntity, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData {
        
        /// <summary>
        /// Backing field for ReadOnly, so the setter can also push the same value into the
        /// inherited IsReadOnlyMode flag.
        /// </summary>
        private bool readOnly;
        /// <summary>
        /// Holds the additional info id while no AdditionalInfo object is attached; once one is
        /// attached, AdditionalInfoGuid reads the object's CurrentUuid instead.
        /// </summary>
        private Guid? additionalInfoGuid;
        
        #region Contructor
        public NhLogicalInputChannelType() {
        // Starts with an empty list, so a new entity has no channels but is never handed out with
        // a null list unless a caller assigns null.
        LogicalInputChannels = new List<NhLogicalInputChannel>();
        }
        #endregion
        
        #region Active
        [XmlElement()]
        [XmlName("Active")]
        public virtual bool Active {
            get; set;
        }
        #endregion // Active
        
        #region ChangeDate
        [XmlElement()]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate {
            get; set;
        }
        #endregion // ChangeDate
        
        #region ChangeUserString
        [XmlIgnore()]
        public virtual string ChangeUserString {
            // Returns null when no change user is set, otherwise the Guid as lower-case text.
            get {
                if (ChangeUser==null) {
                    return null;
                }
                else {
                    return((Guid)ChangeUser).ToString().ToLower();
                }
            }
            // Blank or unparsable text leaves ChangeUser unchanged, so this setter cannot clear
            // the user; assign ChangeUser = null for that.
            set {
                Guid tempID;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempID)) {
                    ChangeUser = tempID;
                }
            }
        }
        #endregion // ChangeUserString
        
        #region ChangeUser
        [XmlElement()]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser {
            get; set;
        }
        #endregion // ChangeUser
        
        #region CreateDate
        [XmlElement()]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate {
            get; set;
        }
        #endregion // CreateDate
        
        #region CreateUserString
        [XmlIgnore()]
        public virtual string CreateUserString {
            // Same rule as ChangeUserString: null when unset, otherwise the lower-case Guid text.
            get {
                if (CreateUser==null) {
                    return null;
                }
                else {
                    return((Guid)CreateUser).ToString().ToLower();
                }
            }
            // Invalid or blank input is ignored rather than raising an error or resetting
            // CreateUser to null.
            set {
                Guid tempID;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out tempID)) {
                    CreateUser = tempID;
                }
            }
        }
        #endregion // CreateUserString
        
        #region CreateUser
        [XmlElement()]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser {
            get; set;
        }
        #endregion // CreateUser
        
        #region Name
        [XmlElement()]
        [XmlName("Name")]
        public virtual string Name {
            get; set;
        }
        #endregion // Name
        
        #region ReadOnly
        [XmlElement()]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly {
            get {
                return readOnly;
            }
            // Setting ReadOnly also switches the base class's IsReadOnlyMode, so both always
            // change together through this property.
            set {
                readOnly = value;
                this.IsReadOnlyMode = readOnly;
            }
        }
        #endregion // ReadOnly
        
        #region AdditionalInfo
        [XmlIgnore()]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo {
            get; set;
        }
        #endregion // AdditionalInfo
        
        #region LogicalInputChannels
        /// <summary>
        /// Excluded from XmlSerializer output and not touched by ToXml, FromXml or
        /// CopyPropertiesFrom, so channels never travel with this entity's XML.
        /// </summary>
        [XmlIgnore()]
        public virtual IList<NhLogicalInputChannel> LogicalInputChannels {
            get; set;
        }
        #endregion // LogicalInputChannels
        
        #region AdditionalInfoGuid
        /// <summary>
        /// Takes the element name "AdditionalInfo", so XML holds only the id while the object
        /// property itself is ignored.
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid {
            // An attached AdditionalInfo object wins over the stored field; e.g. field = A and
            // object id = B returns B.
            get {
                if (AdditionalInfo == null) {
                    return additionalInfoGuid;
                }
                else {
                    return AdditionalInfo.CurrentUuid;
                }
            }
            // The field is always updated; the attached object's id is changed only when both the
            // object and the new value are non-null, so setting null never clears the object's id.
            set {
                additionalInfoGuid = value;
                if (AdditionalInfo != null && value != null) {
                    AdditionalInfo.CurrentUuid = (Guid)value;
                }
            }
        }
        #endregion // AdditionalInfoGuid
        
        #region CopyPropertiesFrom
        /// <summary>
        /// Copies values field by field; AdditionalInfo is copied as the same reference, not
        /// cloned, and LogicalInputChannels is not copied. ReadOnly goes through its setter, so
        /// IsReadOnlyMode follows the source.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhLogicalInputChannelType objectCopyFrom) {
            this.Active=objectCopyFrom.Active;
            this.BaseUuid=objectCopyFrom.BaseUuid;
            this.ChangeDate=objectCopyFrom.ChangeDate;
            this.ChangeUser=objectCopyFrom.ChangeUser;
            this.CreateDate=objectCopyFrom.CreateDate;
            this.CreateUser=objectCopyFrom.CreateUser;
            this.CurrentUuid=objectCopyFrom.CurrentUuid;
            this.Name=objectCopyFrom.Name;
            this.ReadOnly=objectCopyFrom.ReadOnly;
            this.AdditionalInfo=objectCopyFrom.AdditionalInfo;
            // Assigned to the field directly so the property setter does not overwrite the
            // attached AdditionalInfo object's id.
            this.additionalInfoGuid=objectCopyFrom.additionalInfoGuid;
        }
        #endregion // CopyPropertiesFrom
        
        #region FromXml
        /// <summary>
        /// Erzeugt ein Object aus dem Xml String.
        /// </summary>
        /// <param name="xml">Xml String</param>
        public override void FromXml(string xml) {
            // Empty or whitespace input leaves the entity unchanged.
            if (string.IsNullOrWhiteSpace(xml)) {
                return;
            }
            using (StringReader strReader = new StringReader(xml)) {
                var xmlReader = XmlReader.Create(strReader);
                // Skips the declaration and any other non-element nodes, and also an element named
                // "xml" in any letter case, until the first real element or the end of input.
                while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") {
                    if (xmlReader.EOF) {
                        break;
                    }
                    xmlReader.Read();
                }
                // The reader is now on the root element, or at EOF, in which case FromXml(reader)
                // does nothing because the node is not an element.
                this.FromXml(xmlReader);
            }
        }
        #endregion //FromXml
        
        #region FromXml
        /// <summary>
        /// Erzeugt ein Object aus dem Xml Reader.
        /// </summary>
        /// <param name="reader">Xml Reader</param>
        public override void FromXml(XmlReader reader) {
            Type objectType = typeof(NhLogicalInputChannelType);
            XmlNameHelper nameHelper = new XmlNameHelper(objectType);
            // Only a non-empty start element is read; an empty root element or any other node type
            // leaves the entity unchanged.
            if(reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
				String localName = reader.LocalName;
				String value = string.Empty;
                // Remembered so the loop can stop at this element's own end tag rather than at a
                // nested one with another name.
                String containerName = reader.LocalName;
                String propertyName = string.Empty;
                Type propertyType = null;
                try {
                    // first overreading - whitespaces
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) {
                        reader.Read();
                    }
                    
                    // second check for lazyload
                    if (reader.HasValue) {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    
                    // Only properties whose elements appear are set; missing ones keep their
                    // earlier values, so reading into a used instance mixes old and new data.
                    while (!reader.EOF) {
                        if (reader.NodeType == XmlNodeType.Element) {
                            // Tags on the type's ignore list are stepped over; so are empty
                            // elements such as <ChangeDate/>, which therefore leave the property
                            // unchanged instead of setting it to null.
                            if (!NhBusinessEntitiesXmlNames.NhLogicalInputChannelTypeNames.Ignore(reader.LocalName)) {
                                if (!reader.IsEmptyElement) {
                                    localName = reader.LocalName;
                                    // ReadElementContentAsString in each branch consumes the whole
                                    // child element, leaving the reader on the next node.
                                    // propertyName, propertyType and value are set first so a
                                    // parse failure can report them.
                                    if (nameHelper.IsProperty("Active", localName)) {
                                        propertyName = "Active"; propertyType = typeof(bool); value = reader.ReadElementContentAsString();
                                        this.Active = bool.Parse(value);
                                    }
                                    else if(nameHelper.IsProperty("AdditionalInfo", localName))
                                    {
                                        // A fresh NhAdditionalInfo replaces any attached one and
                                        // reads its own element from the same reader.
                                        this.AdditionalInfo = new NhAdditionalInfo();
                                        this.AdditionalInfo.FromXml(reader);
                                    }
                                    else if (nameHelper.IsProperty("BaseUuid", localName)) {
                                        propertyName = "BaseUuid"; propertyType = typeof(Guid); value = reader.ReadElementContentAsString();
                                        this.BaseUuid = Guid.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("ChangeDate", localName)) {
                                        propertyName = "ChangeDate"; propertyType = typeof(DateTime); value = reader.ReadElementContentAsString();
                                        // Parsed with the invariant culture to match the "O"
                                        // format ToXml writes. Blank text yields null.
                                        this.ChangeDate = string.IsNullOrWhiteSpace(value) ? null : (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture);
                                        // DateTime.Parse turns a value with a trailing Z into
                                        // local time; ToUniversalTime turns it back into the UTC
                                        // instant that was written.
                                        if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.ChangeDate.HasValue) {
                                            this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                        }
                                    }
                                    else if (nameHelper.IsProperty("ChangeUser", localName)) {
                                        propertyName = "ChangeUser"; propertyType = typeof(Guid); value = reader.ReadElementContentAsString();
                                        this.ChangeUser = string.IsNullOrWhiteSpace(value) ? null : (Guid?)Guid.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("CreateDate", localName)) {
                                        propertyName = "CreateDate"; propertyType = typeof(DateTime); value = reader.ReadElementContentAsString();
                                        this.CreateDate = string.IsNullOrWhiteSpace(value) ? null : (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture);
                                        if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.CreateDate.HasValue) {
                                            this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                        }
                                    }
                                    else if (nameHelper.IsProperty("CreateUser", localName)) {
                                        propertyName = "CreateUser"; propertyType = typeof(Guid); value = reader.ReadElementContentAsString();
                                        this.CreateUser = string.IsNullOrWhiteSpace(value) ? null : (Guid?)Guid.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("CurrentUuid", localName)) {
                                        propertyName = "CurrentUuid"; propertyType = typeof(Guid); value = reader.ReadElementContentAsString();
                                        this.CurrentUuid = Guid.Parse(value);
                                    }
                                    else if (nameHelper.IsProperty("Name", localName)) {
                                        propertyName = "Name"; propertyType = typeof(string); value = reader.ReadElementContentAsString();
                                        this.Name = value;
                                    }
                                    else if (nameHelper.IsProperty("ReadOnly", localName)) {
                                        propertyName = "ReadOnly"; propertyType = typeof(bool); value = reader.ReadElementContentAsString();
                                        // bool.Parse ignores letter case, so the "True"/"False"
                                        // text written by ToXml reads back correctly.
                                        this.ReadOnly = bool.Parse(value);
                                    }
                                    else { throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), containerName, localName); }
                                }
                                else { reader.Read(); }
                            }
                            else { reader.Read(); }
                        }
                        // end of the container element reached
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == containerName) {
                            // Stops on the container's end tag and leaves the reader on it.
                            return;
                        }
                        else if (reader.EOF) {
                            // Input that ends before the container's end tag is raised as an
                            // error, which the catch below wraps.
                            throw new Exception(@"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhLogicalInputChannelType reached." );
                        }
                        else { reader.Read(); }
                    }
                }
                catch (Exception ex) {
                    // Errors already in the reader exception type, such as TagNotFound, pass
                    // through unwrapped.
                    if (ex is NhXmlReaderException) {
                        throw;
                    }
                    // Every other failure, for example a Guid.Parse or bool.Parse format error, is
                    // wrapped as InvalidCast with the last property name, type and raw value seen.
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), containerName, localName, value, ex, propertyName, propertyType);
                }
            }
        }
        #endregion // FromXml
        
        #region ToXml
        /// <summary>
        /// Builds a full XML document in memory: a declaration, a root element named by
        /// XmlNameHelper, and the property elements written by ToXml(writer).
        /// </summary>
        public override string ToXml() {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhLogicalInputChannelType));
            string xmlClassname = nameHelper.GetXmlClassname();
            // A type without an XML class name cannot be written, so this raises an error before
            // any output is built.
            if(string.IsNullOrWhiteSpace(xmlClassname)) {
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            }
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                    
                    this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The writer is disposed at the end of the using block, which flushes all output into
            // sb before it is read here.
            string xml = sb.ToString();
            if (!string.IsNullOrWhiteSpace(xml)) {
                return xml;
            }
            else {
                return null;
            }
        }
        #endregion // ToXml
        
        #region ToXml
        /// <summary>
        /// Writes only child elements; the caller owns the enclosing start and end elements. The
        /// nameHelper argument is never read after this check.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) {
            if (nameHelper == null) {
                nameHelper = new XmlNameHelper(typeof(NhLogicalInputChannelType));
            }
            // Booleans go out as "True" or "False" from bool.ToString.
            writer.WriteStartElement("Active");
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();
            
            // Nullable values are written only when set, so FromXml leaves them untouched on
            // read-back rather than clearing them.
            if (this.AdditionalInfoGuid != null) {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(this.AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }
            
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(this.BaseUuid.ToString());
            writer.WriteEndElement();
            
            if (this.ChangeDate != null) {
                writer.WriteStartElement("ChangeDate");
                // The "O" round-trip format keeps the DateTimeKind marker, e.g. a trailing Z for
                // UTC values, which FromXml checks for.
                writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            
            if (this.ChangeUser != null) {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }
            
            if (this.CreateDate != null) {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            
            if (this.CreateUser != null) {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(this.CreateUser.Value.ToString());
                writer.WriteEndElement();
            }
            
            // BaseUuid and CurrentUuid are always written, because FromXml needs them to rebuild
            // the entity's identity.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();
            
            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();
            
            // Written last, matching the final branch of FromXml; FromXml matches by name, so the
            // order of elements does not matter on read.
            writer.WriteStartElement("ReadOnly");
            writer.WriteValue(this.ReadOnly.ToString());
            writer.WriteEndElement();
        }
        #endregion
        
    }
    #pragma warning restore 1591
}
