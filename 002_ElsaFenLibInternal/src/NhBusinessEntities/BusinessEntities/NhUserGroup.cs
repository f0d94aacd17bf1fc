/*
 * Holds a user group's name, read-only flag, audit stamps and ids, plus several related
 * collections, and converts the scalar part to and from a flat XML element. ToXml() wraps the body
 * written by ToXml(XmlWriter) in a root element named by XmlNameHelper. FromXml(string) moves to
 * the first real element and hands the reader to FromXml(XmlReader), which fills properties by
 * matching child element names in any order. An element whose only content is a Guid is read as a
 * reference: only CurrentUuid is set and MustLoadFromDatabase is raised. The collections are not
 * written, read or copied by any method here.
 */
using System.Globalization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://synergia.example/synergia/")]
    public class NhUserGroup : NhBaseUuidEntity, ICreateData, IChangeData
    {
        public NhUserGroup()
        {
            // Each collection starts as an empty list, so callers can add related entities without
            // a null check.
            ActionCatalogs = new List<NhActionCatalog>();
            Devices = new List<NhDevice>();
            Machines = new List<NhMachine>();
            ReportTemplates = new List<NhReportTemplate>();
            Structures = new List<NhStructure>();
            UserGroupActionCatalogs = new List<NhUserGroupActionCatalogMap>();
            Users = new List<NhUser>();
        }

        #region Properties
        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get => ChangeUser.HasValue ? ChangeUser.Value.ToString().ToLower() : null;
            set
            {
                // A null, blank or unparseable string is ignored and leaves ChangeUser as it was,
                // so this setter can set the value but never clear it.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid result))
                {
                    ChangeUser = result;
                }
            }
        }
        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser
        {
            get;
            set;
        }
        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get => CreateUser.HasValue ? CreateUser.Value.ToString().ToLower() : null;
            set
            {
                // Same rule as ChangeUserString: only a parseable Guid string changes CreateUser,
                // and anything else keeps the old value.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid result))
                {
                    CreateUser = result;
                }
            }
        }
        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser
        {
            get;
            set;
        }
        [XmlElement]
        [XmlName("GroupName")]
        public virtual string GroupName
        {
            get;
            set;
        }

        [XmlElement]
        [XmlName("IsReadOnly")]
        public virtual bool IsReadOnly
        {
            get;
            set;
        }
        /// <summary>
        /// The relation lists are XmlIgnore and are skipped by ToXml and FromXml below, so an XML
        /// round trip leaves them untouched.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhActionCatalog> ActionCatalogs
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<NhDevice> Devices
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<NhMachine> Machines
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<NhReportTemplate> ReportTemplates
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<NhStructure> Structures
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<NhUserGroupActionCatalogMap> UserGroupActionCatalogs
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual IList<NhUser> Users
        {
            get;
            set;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Copies ids, audit stamps, name and read-only flag. The relation lists are not touched,
        /// so this instance keeps its own collections. A null source throws NullReferenceException
        /// on the first assignment.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhUserGroup objectCopyFrom)
        {
            BaseUuid = objectCopyFrom.BaseUuid;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            GroupName = objectCopyFrom.GroupName;
            IsReadOnly = objectCopyFrom.IsReadOnly;
        }
        public override void FromXml(string xml)
        {
            // Null or blank input returns without changing any property.
            if (string.IsNullOrWhiteSpace(xml)) { return; }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // Steps over the declaration, whitespace and any element literally named xml in
                // any case, so the reader stops on the real root start tag. Input without such an
                // element ends at EOF, and FromXml(reader) then does nothing because the node is
                // not an element.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUserGroup));
            // An empty root such as <UserGroup/>, or a reader not on a start tag, leaves the
            // object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string elementName = reader.LocalName;
                string value = string.Empty;
                // The root's name is kept so the loop can recognise the matching end tag and stop
                // there. It is also passed to thrown exceptions as context.
                string previousTagName = reader.LocalName;
                // These two record the property branch last entered, so a parse failure caught
                // below names the property and the type it was being converted to.
                string tagNameForException = string.Empty;
                Type tagTypeForException = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
                    // If the first non-whitespace node inside the root carries a value, the
                    // element is a bare reference such as <UserGroup>guid</UserGroup>, the form
                    // NhUserGroupActionCatalogMap writes. Only CurrentUuid is taken, and no other
                    // property is read.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // For an ignored element, only its start tag is passed by the else branch,
                        // and the loop continues with whatever node follows it.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhUserGroupNames.Ignore(reader.LocalName))
                        {
                            // Empty child elements are skipped, so <GroupName/> keeps the current
                            // GroupName instead of setting an empty string.
                            if (!reader.IsEmptyElement)
                            {
                                // Each branch calls ReadElementContentAsString, which consumes the
                                // whole child including its end tag, so no extra Read is needed
                                // after it.
                                elementName = reader.LocalName;
                                if (nameHelper.IsProperty("BaseUuid", elementName))
                                {
                                    #region BaseUuid
                                    tagNameForException = "BaseUuid";
                                    tagTypeForException = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // BaseUuid is not nullable, so a present but non-Guid value
                                    // raises FormatException, which the catch below wraps.
                                    BaseUuid = Guid.Parse(value);
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("ChangeDate", elementName))
                                {
                                    #region ChangeDate
                                    tagNameForException = "ChangeDate";
                                    tagTypeForException = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Blank content clears the date. DateTime.Parse turns a value
                                    // ending in Z into local time, so the next line converts it
                                    // back to UTC. A UTC date written by ToXml therefore reads
                                    // back as UTC, while a value without Z keeps the kind Parse
                                    // gives it.
                                    ChangeDate = string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && ChangeDate != null) { ChangeDate = ChangeDate.Value.ToUniversalTime(); }
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("ChangeUser", elementName))
                                {
                                    #region ChangeUser
                                    tagNameForException = "ChangeUser";
                                    tagTypeForException = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Blank content clears ChangeUser. Any other text must be a
                                    // valid Guid, or the FormatException is wrapped below.
                                    ChangeUser = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("CreateDate", elementName))
                                {
                                    #region CreateDate
                                    tagNameForException = "CreateDate";
                                    tagTypeForException = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();
                                    // Parsed like ChangeDate, including the conversion back to UTC
                                    // for values ending in Z.
                                    CreateDate = string.IsNullOrWhiteSpace(value) ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && CreateDate != null) { CreateDate = CreateDate.Value.ToUniversalTime(); }
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("CreateUser", elementName))
                                {
                                    #region CreateUser
                                    tagNameForException = "CreateUser";
                                    tagTypeForException = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    CreateUser = string.IsNullOrWhiteSpace(value) ? (Guid?)null : Guid.Parse(value);
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", elementName))
                                {
                                    #region CurrentUuid
                                    tagNameForException = "CurrentUuid";
                                    tagTypeForException = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    CurrentUuid = Guid.Parse(value);
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("GroupName", elementName))
                                {
                                    #region GroupName
                                    tagNameForException = "GroupName";
                                    tagTypeForException = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    GroupName = value;
                                    #endregion
                                }
                                else if (nameHelper.IsProperty("IsReadOnly", elementName))
                                {
                                    #region IsReadOnly
                                    tagNameForException = "IsReadOnly";
                                    tagTypeForException = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    // bool.Parse ignores case and surrounding whitespace, so the
                                    // True or False written by ToXml reads back. Text such as 1 or
                                    // yes fails and is wrapped as InvalidCast.
                                    IsReadOnly = bool.Parse(value);
                                    #endregion
                                }
                                else { throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), previousTagName, elementName); }
                            }
                            else { reader.Read(); }
                        }
                        else
                        {
                            // Reaching the root's own end tag ends the read normally. End tags
                            // with other names are simply passed.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == previousTagName) { return; }
                            if (reader.EOF) { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUserGroup reached."); }
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions such as TagNotFound pass through unchanged. Anything else,
                    // typically a FormatException from a Parse call, is wrapped as InvalidCast
                    // with the raw value and the property recorded above.
                    if (ex is NhXmlReaderException) { throw; }
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), previousTagName, elementName, value, ex, tagNameForException, tagTypeForException);
                }
            }
        }
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUserGroup));
            // The root name comes from XmlNameHelper for this type. A blank name stops
            // serialisation with an exception before anything is written.
            string rootName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(rootName)) { throw new NhXmlReaderException(this.GetType(), rootName); }
            StringBuilder sBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sBuilder))
            {
                // An xml processing instruction carrying the version comes first, which
                // FromXml(string) skips before it reaches the root.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string xml = sBuilder.ToString();
            // An empty result is returned as null rather than as an empty string.
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }
        /// <summary>
        /// Writes only the child elements, with no surrounding root, so the caller supplies the
        /// start and end tags; ToXml() does that for a standalone document.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhUserGroup)); }
            // BaseUuid, CurrentUuid, GroupName and IsReadOnly are always written, and the four
            // audit values only when set. FromXml leaves the property of an absent element
            // untouched rather than clearing it.
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(BaseUuid.ToString());
            writer.WriteEndElement();
            if (ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip O format keeps the DateTimeKind. A UTC value gets a trailing Z,
                // which FromXml uses to restore UTC.
                writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (ChangeUser.HasValue)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }
            if (CreateDate.HasValue)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            if (CreateUser.HasValue)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(CreateUser.Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("GroupName");
            writer.WriteValue(GroupName);
            writer.WriteEndElement();
            writer.WriteStartElement("IsReadOnly");
            writer.WriteValue(IsReadOnly.ToString());
            writer.WriteEndElement();
        }
        #endregion
    }
}
