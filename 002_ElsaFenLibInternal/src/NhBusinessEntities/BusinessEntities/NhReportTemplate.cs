/*
 * Report template entity with creation and change dates and user ids, a name, a details string and
 * an optional additional-info link, which converts itself to and from a flat XML element. ToXml()
 * opens a root element named by XmlNameHelper and lets ToXml(writer) emit one child element per
 * field. FromXml(string) moves a reader to the first element and hands it to FromXml(reader),
 * which dispatches each child element by name to a parser for one property. A root element that
 * holds only text is a bare reference: only CurrentUuid is set and MustLoadFromDatabase is raised.
 * The additional-info link lives either in an attached NhAdditionalInfo object or in a stored
 * guid, and AdditionalInfoGuid reconciles the two.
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
    /// Derives from NhBaseUuidEntity, so it carries both BaseUuid and CurrentUuid, and both are
    /// always written by ToXml and accepted by FromXml.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhReportTemplate : NhBaseUuidEntity, INhNameEntity, ICreateData, IChangeData
    {
        /// <summary>
        /// Both collections start empty so callers can add items without a null check; neither
        /// takes part in the XML form or in CopyPropertiesFrom.
        /// </summary>
        public NhReportTemplate()
            : base()
        {
            this.ActionCatalogs = new List<NhActionCatalog>();
            this.UserGroupMaps = new List<NhUserGroup>();
        }

        #region Properties
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual Nullable<DateTime> ChangeDate { get; set; }

        /// <summary>
        /// Text view of ChangeUser. Reading gives the lowercase guid text, or null when ChangeUser
        /// is null. Writing parses the text, but blank or unparsable text is ignored and ChangeUser
        /// keeps its old value, so this property can never clear it to null.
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
        /// Same text view as ChangeUserString, over CreateUser, with the same rule that blank or
        /// unparsable text leaves the value unchanged.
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

        [XmlElement]
        [XmlName("ReportTemplateDetails")]
        public virtual string ReportTemplateDetails { get; set; }

        /// <summary>
        /// Excluded from XML and left untouched by CopyPropertiesFrom.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhActionCatalog> ActionCatalogs { get; set; }

        /// <summary>
        /// Object form of the additional-info link. It is not serialized as an object; ToXml writes
        /// only its guid, through AdditionalInfoGuid, under the AdditionalInfo element.
        /// </summary>
        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        [XmlIgnore]
        public virtual IList<NhUserGroup> UserGroupMaps { get; set; }

        /// <summary>
        /// Holds the link guid when no AdditionalInfo object is attached; FromXml never sets it,
        /// only the setter of AdditionalInfoGuid and CopyPropertiesFrom do.
        /// </summary>
        private Nullable<Guid> additionalInfoGuid = null;
        /// <summary>
        /// The getter prefers the attached object's CurrentUuid and falls back to the stored field.
        /// The setter always stores the field and, when an object is attached and the value is not
        /// null, also pushes the value into that object. Example: with an object attached, setting
        /// null clears the field, but the getter still returns the object's id.
        /// </summary>
        [XmlElement("AdditionalInfo")]

        public virtual System.Nullable<System.Guid> AdditionalInfoGuid
        {
            get
            {
                if (AdditionalInfo != null)
                    return AdditionalInfo.CurrentUuid;
                return additionalInfoGuid;
            }
            set
            {
                additionalInfoGuid = value;
                if (AdditionalInfo != null)
                {
                    if (value != null)
                        AdditionalInfo.CurrentUuid = (System.Guid)value;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies the scalar fields, both uuids and the link. AdditionalInfo is assigned by
        /// reference, so afterwards both templates share one NhAdditionalInfo instance. A null
        /// argument throws NullReferenceException at the first line.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhReportTemplate objectCopyFrom)
        {
            this.BaseUuid = objectCopyFrom.BaseUuid;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Name = objectCopyFrom.Name;
            this.ReportTemplateDetails = objectCopyFrom.ReportTemplateDetails;
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
        }


        /// <summary>
        /// Entry point for XML text; blank input returns with nothing changed. The loop steps past
        /// the prolog, comments and any element named xml in any letter case until the reader sits
        /// on the first real element, which the reader overload then treats as the root.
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
        /// Fills this template from the element the reader is on. Only a start element that has
        /// content is read; an empty element or a non-element position leaves the object unchanged.
        /// Children are matched by name, not by order. Each parsed value overwrites the property,
        /// so a repeated element keeps its last value.
        /// </summary>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // Each branch below asks this helper whether the current element name belongs to a
            // given property.
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper propertyNih = new XmlNameHelper(typeof(NhReportTemplate));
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
                    // Whitespace between the start tag and its first child is skipped so the next
                    // check sees real content.
                    reader.Read();
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                        reader.Read();
                    // Text directly inside the root, as in <root>guid</root>, is read as a
                    // reference, not a full record: only CurrentUuid is taken and
                    // MustLoadFromDatabase is set. Text that is not a guid throws FormatException,
                    // which the catch below wraps as InvalidCast.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // An element whose name NhReportTemplateNames.Ignore accepts falls to the
                        // else branch, which steps over just that one node.
                        if (reader.NodeType == System.Xml.XmlNodeType.Element
                        && !NhReportTemplateNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentLocalName = reader.LocalName;
                                // A fresh NhAdditionalInfo receives the reader at this element and
                                // replaces any attached object.
                                if (propertyNih.IsProperty("AdditionalInfo", currentLocalName))
                                {
                                    this.AdditionalInfo = new NhAdditionalInfo();
                                    this.AdditionalInfo.FromXml(reader);


                                }
                                else
                                    if (propertyNih.IsProperty("BaseUuid", currentLocalName))
                                {
                                    parameterName = "BaseUuid";
                                    parameterType = typeof(System.Guid);
                                    // ReadElementContentAsString consumes the whole element, end
                                    // tag included, so these branches need no extra Read. BaseUuid
                                    // has no blank check: <BaseUuid></BaseUuid> makes Guid.Parse
                                    // throw, and the error comes out as InvalidCast.
                                    value = reader.ReadElementContentAsString();
                                    this.BaseUuid = Guid.Parse(value);


                                }
                                else
                                    if (propertyNih.IsProperty("ChangeDate", currentLocalName))
                                {
                                    parameterName = "ChangeDate";
                                    parameterType = typeof(System.DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Blank text gives null. Text ending in Z is a UTC value,
                                    // which DateTime.Parse returns as local time, so it is
                                    // converted back with ToUniversalTime. Any other text keeps
                                    // the kind that Parse gave it.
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
                                    // Blank text clears ChangeUser to null; any other text must be
                                    // a guid.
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
                                    // As with BaseUuid, blank text here throws and is reported as
                                    // InvalidCast.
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
                                    if (propertyNih.IsProperty("ReportTemplateDetails", currentLocalName))
                                {
                                    parameterName = "ReportTemplateDetails";
                                    parameterType = typeof(System.String);
                                    value = reader.ReadElementContentAsString();
                                    this.ReportTemplateDetails = value;


                                }
                                else
                                {
                                    // Any non-empty element the helper cannot map aborts the read
                                    // with TagNotFound; the catch passes this exception on
                                    // unchanged.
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
                            // Only an end tag named like the root stops the loop; other end tags,
                            // text and comments are stepped over one node at a time.
                            if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == classLocalName)
                                break;

                            if (reader.EOF)
                                throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhReportTemplate reached.");
                            reader.Read();
                        }
                    }

                }
                catch (System.Exception e)
                {
                    // Other exceptions, such as FormatException or XmlException, are wrapped as
                    // InvalidCast with the most recently recorded element name, raw text, property
                    // name and type.
                    if (e is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), classLocalName, currentLocalName, value, e, parameterName, parameterType);
                }
            }
        }


        /// <summary>
        /// Builds the complete document by wrapping the children from ToXml(writer) in a root
        /// element named by XmlNameHelper. A blank class name throws before anything is written.
        /// </summary>
        public override System.String ToXml()
        {
            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhReportTemplate));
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
        /// Writes child elements only, so the caller must already have opened the enclosing element
        /// and must close it afterwards. Nullable fields are left out when null, and FromXml then
        /// keeps whatever those properties already held. BaseUuid, CurrentUuid, Name and
        /// ReportTemplateDetails are always written.
        /// </summary>
        public override void ToXml(System.Xml.XmlWriter writer, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhReportTemplate));
            // Only the guid is written: the attached object's id if there is one, else the stored
            // field.
            if (this.AdditionalInfoGuid != null)
            {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(this.AdditionalInfoGuid.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(this.BaseUuid.ToString());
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
            writer.WriteStartElement("ReportTemplateDetails");
            writer.WriteValue(this.ReportTemplateDetails);
            writer.WriteEndElement();
        }
        #endregion

    }
}
