/*
 * Links one action catalog to one user group with an Active flag, and serialises the link to and
 * from XML. Each side is held either as a loaded object or only as a stored Guid.
 * ActionCatalogGuid and UserGroupGuid prefer the object's CurrentUuid and fall back to the stored
 * field. ToXml writes only those Guids. Reading them back hands each side's element to a new
 * object's FromXml, and NhUserGroup.FromXml treats a bare Guid as a reference and raises
 * MustLoadFromDatabase.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://synergia.example/synergia/")]
    public class NhUserGroupActionCatalogMap : NhCurrentUuidEntity, INhActiveEntity
    {
        /// <summary>
        /// Guid kept for the catalog side when no ActionCatalog object is attached. The getter
        /// ignores it while an object is attached.
        /// </summary>
        private Guid? actionCatalogGuid;

        /// <summary>
        /// Adds an ActionCatalog or UserGroup child holding just the Guid, for each side that has
        /// no loaded object but does have a stored Guid. A side with a loaded object, or with
        /// neither, adds nothing.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            if (ActionCatalog == null)
            {
                if (ActionCatalogGuid != null) { typeElement.Add(new XElement(XName.Get("ActionCatalog"), ActionCatalogGuid)); }
            }
            if (UserGroup == null)
            {
                if (UserGroupGuid != null) { typeElement.Add(new XElement(XName.Get("UserGroup"), UserGroupGuid)); }
            }
        }

        /// <summary>
        /// Plays the same role as actionCatalogGuid, for the user group side.
        /// </summary>
        private Guid? userGroupGuid;

        #region Konstruktor
        /// <summary>
        /// Nothing is initialised, so both references start null and the Guid properties return the
        /// stored fields, which are null as well.
        /// </summary>
        public NhUserGroupActionCatalogMap()
        {
        }
        #endregion
        #region Properties
        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active
        {
            get;
            set;
        }
        [XmlIgnore]
        [XmlName("ActionCatalog")]
        public virtual NhActionCatalog ActionCatalog
        {
            get;
            set;
        }
        [XmlIgnore]
        [XmlName("UserGroup")]
        public virtual NhUserGroup UserGroup
        {
            get;
            set;
        }
        /// <summary>
        /// Serialised under the name ActionCatalog while the object property itself is XmlIgnore,
        /// so attribute-driven XML output carries the id instead of the nested catalog.
        /// </summary>
        [XmlElement("ActionCatalog")]
        public virtual Guid? ActionCatalogGuid
        {
            // Example: with an attached catalog whose CurrentUuid is A and a stored field B, this
            // returns A. Once ActionCatalog is set to null, it returns B.
            get => ActionCatalog == null ? actionCatalogGuid : (Guid?)ActionCatalog.CurrentUuid;
            set
            {
                actionCatalogGuid = value;
                // Setting a Guid while an object is attached also overwrites that object's
                // CurrentUuid, changing the attached instance's identity. A null value only clears
                // the stored field, and the getter keeps returning the object's id.
                if (ActionCatalog != null && value != null) { ActionCatalog.CurrentUuid = (Guid)value; }
            }
        }
        [XmlElement("UserGroup")]
        public virtual Guid? UserGroupGuid
        {
            get => UserGroup == null ? userGroupGuid : (Guid?)UserGroup.CurrentUuid;
            set
            {
                userGroupGuid = value;
                // Same rule as ActionCatalogGuid: a non-null value is also pushed into the
                // attached group's CurrentUuid.
                if (UserGroup != null && value != null) { UserGroup.CurrentUuid = (Guid)value; }
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// References are shared with the source, not copied. The stored Guid fields are copied
        /// too, so if the source references are null, the Guids come from the source's state.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhUserGroupActionCatalogMap objectCopyFrom)
        {
            Active = objectCopyFrom.Active;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            ActionCatalog = objectCopyFrom.ActionCatalog;
            UserGroup = objectCopyFrom.UserGroup;
            actionCatalogGuid = objectCopyFrom.actionCatalogGuid;
            userGroupGuid = objectCopyFrom.userGroupGuid;
        }
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) { return; }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // Skips to the first element not named xml, in the same way as
                // NhUserGroup.FromXml(string).
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUserGroupActionCatalogMap));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string elementName = reader.LocalName;
                string value = string.Empty;
                string previousTagName = reader.LocalName;
                string tagNameForException = string.Empty;
                Type tagTypeForException = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
                    // A root whose content is text is a bare reference, so only CurrentUuid is
                    // read and MustLoadFromDatabase is raised.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhUserGroupActionCatalogMapNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                elementName = reader.LocalName;
                                // The nested element goes to a new object's own FromXml, which
                                // returns on that element's end tag; the else branch below then
                                // steps past it. A repeated element replaces any earlier object.
                                if (nameHelper.IsProperty("ActionCatalog", elementName))
                                {
                                    ActionCatalog = new NhActionCatalog();
                                    ActionCatalog.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Active", elementName))
                                {
                                    #region Active
                                    tagNameForException = "Active";
                                    tagTypeForException = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    // The True or False written by ToXml parses. Other text throws
                                    // and is wrapped as InvalidCast.
                                    Active = bool.Parse(value);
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
                                else if (nameHelper.IsProperty("UserGroup", elementName))
                                {
                                    // For XML produced by ToXml, this element holds only a Guid,
                                    // so NhUserGroup.FromXml sets just its CurrentUuid and
                                    // MustLoadFromDatabase.
                                    UserGroup = new NhUserGroup();
                                    UserGroup.FromXml(reader);
                                }
                                else { throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), previousTagName, elementName); }
                            }
                            else { reader.Read(); }
                        }
                        else
                        {
                            // Stops at the root's end tag. Nested end tags such as that of
                            // ActionCatalog carry a different name and are read past.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == previousTagName) { return; }
                            if (reader.EOF) { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUserGroupActionCatalogMap reached."); }
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions, including those from the nested FromXml calls, pass
                    // through unchanged. Anything else is wrapped as InvalidCast.
                    if (ex is NhXmlReaderException) { throw; }
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), previousTagName, elementName, value, ex, tagNameForException, tagTypeForException);
                }
            }
        }
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUserGroupActionCatalogMap));
            string rootName = nameHelper.GetXmlClassname();
            // A blank root name from XmlNameHelper stops serialisation before anything is written.
            if (string.IsNullOrWhiteSpace(rootName)) { throw new NhXmlReaderException(this.GetType(), rootName); }
            StringBuilder sBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string xml = sBuilder.ToString();
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }
        /// <summary>
        /// References are written only as Guids, never as nested objects, and only when the object
        /// or the stored field supplies one. Active and CurrentUuid are always written.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhUserGroupActionCatalogMap)); }
            if (ActionCatalogGuid != null)
            {
                writer.WriteStartElement("ActionCatalog");
                writer.WriteValue(ActionCatalogGuid.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("Active");
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            if (UserGroupGuid != null)
            {
                writer.WriteStartElement("UserGroup");
                writer.WriteValue(UserGroupGuid.ToString());
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
