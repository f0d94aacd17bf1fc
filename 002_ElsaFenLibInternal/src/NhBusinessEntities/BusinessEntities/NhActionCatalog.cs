/*
 * Maps an action catalog (name, action details text and create/change audit stamps) to and from
 * flat XML, and carries six related collections that start empty and are kept out of XML. ToXml()
 * wraps the child elements from ToXml(XmlWriter) in a root element named by XmlNameHelper.
 * FromXml(string) moves a reader to the first element and hands it to FromXml(XmlReader), which
 * assigns each recognised child element to its property by name. Root content that is bare text is
 * read as a CurrentUuid reference and sets MustLoadFromDatabase instead of reading fields.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

#endregion Using Directives

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhActionCatalog : NhCurrentUuidEntity, INhNameEntity, ICreateData, IChangeData
    {
        #region Constructors

        /// <summary>
        /// Each collection starts as an empty list, so items can be added to a newly constructed
        /// catalog without a null check.
        /// </summary>
        public NhActionCatalog()
        {
            Devices = new List<NhDevice>();
            Machines = new List<NhMachine>();
            ReportTemplates = new List<NhReportTemplate>();
            Structures = new List<NhStructure>();
            UserGroupActionCatalogs = new List<NhUserGroupActionCatalogMap>();
            UserGroups = new List<NhUserGroup>();
        }

        #endregion Constructors

        #region Properties
        
        [XmlElement]
        [XmlName("ActionDetails")]
        public virtual string ActionDetails { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Lowercase GUID text of ChangeUser, or null. The setter assigns only text that parses as
        /// a GUID, so blank input never clears ChangeUser.
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            get => ChangeUser.HasValue ? ChangeUser.Value.ToString().ToLower() : null;
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out var itemGuid))
                {
                    ChangeUser = itemGuid;
                }
            }
        }

        [XmlElement]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        [XmlElement]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Mirrors ChangeUserString for CreateUser: unparseable or blank text is ignored, so this
        /// setter cannot set CreateUser back to null.
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get => CreateUser.HasValue ? CreateUser.Value.ToString().ToLower() : null;
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out var itemGuid))
                {
                    CreateUser = itemGuid;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// The six lists carry XmlIgnore and are neither written by ToXml nor filled by FromXml. An
        /// element with one of their names in the input is rejected with TagNotFound unless the
        /// ignore list names it.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhDevice> Devices { get; set; }

        [XmlIgnore]
        public virtual IList<NhMachine> Machines { get; set; }

        [XmlIgnore]
        public virtual IList<NhReportTemplate> ReportTemplates { get; set; }

        [XmlIgnore]
        public virtual IList<NhStructure> Structures { get; set; }

        [XmlIgnore]
        public virtual IList<NhUserGroupActionCatalogMap> UserGroupActionCatalogs { get; set; }

        [XmlIgnore]
        public virtual IList<NhUserGroup> UserGroups { get; set; }

        #endregion Properties

        #region Methods
        
        /// <summary>
        /// Copies the scalar fields and CurrentUuid only; the six collections on this instance stay
        /// as they were and are not replaced with the source's lists.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhActionCatalog objectCopyFrom)
        {
            ActionDetails = objectCopyFrom.ActionDetails;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Name = objectCopyFrom.Name;
        }

        /// <summary>
        /// Empty or whitespace text leaves the object as it is.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);
                // Moves to the first element, passing the declaration, comments and whitespace; an
                // element called xml, in any case, is passed over as well. With no element, the
                // reader ends at EOF and the overload below returns at once.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Needs the reader on the catalog's start tag, and returns unchanged for a self-closing
        /// root or a position that is not an element. Reading stops with the reader on the root's
        /// end tag. Exceptions other than NhXmlReaderException are rewrapped as InvalidCast, with
        /// the node name, the raw text and the property and type being parsed.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhActionCatalog));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            var nodeName = reader.LocalName;
            var value = string.Empty;
            var rootNodeName = reader.LocalName;
            var currentCodeLocationPropertyWithDataType = string.Empty;
            System.Type currentCodeLocationDataType = null;

            try
            {
                reader.Read();
                // looking for whitespace, which can jam up the deserializer if left to it's own devices
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }
                // Only CurrentUuid requested
                if (reader.HasValue)
                {
                    MustLoadFromDatabase = true;
                    CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    return;
                }
                while (!reader.EOF)
                {
                    // Steps one node at a time past text, end tags and elements on the ignore
                    // list. Read enters an ignored element rather than skipping it, so that
                    // element's children still reach the dispatch below. The root's end tag ends
                    // the loop.
                    if (reader.NodeType != XmlNodeType.Element ||
                        NhBusinessEntitiesXmlNames.NhActionCatalogNames.Ignore(reader.LocalName))
                    {
                        if (reader.NodeType == XmlNodeType.EndElement &&
                            reader.LocalName == rootNodeName)
                        {
                            break;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhActionCatalog reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else
                    {
                        // Self-closing children such as <Name/> are passed over without
                        // assignment, while <Name></Name> sets Name to an empty string.
                        if (!reader.IsEmptyElement)
                        {
                            nodeName = reader.LocalName;
                            // The property name and type are set before the read so that a
                            // conversion failure names the field. ReadElementContentAsString moves
                            // the reader past the element's end tag, ready for the next sibling.
                            if (nameHelper.IsProperty(nameof(ActionDetails), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(ActionDetails);
                                currentCodeLocationDataType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                ActionDetails = value;
                            }
                            else if (nameHelper.IsProperty(nameof(ChangeDate), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(ChangeDate);
                                currentCodeLocationDataType = typeof(DateTime);
                                value = reader.ReadElementContentAsString();
                                // Dates with blank text become null. Text with a trailing Z comes
                                // back from DateTime.Parse as local time, and ToUniversalTime
                                // restores it. For example, 08:30Z parsed at UTC-5 becomes 03:30
                                // local, then 08:30 Utc again.
                                ChangeDate = !string.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, CultureInfo.InvariantCulture) : (DateTime?)null;
                                if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && ChangeDate.HasValue)
                                {
                                    ChangeDate = ChangeDate.Value.ToUniversalTime();
                                }
                            }
                            else if (nameHelper.IsProperty(nameof(ChangeUser), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(ChangeUser);
                                currentCodeLocationDataType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                // Whitespace-only text sets ChangeUser to null; malformed text
                                // makes Guid.Parse throw into the catch.
                                ChangeUser = !string.IsNullOrWhiteSpace(value) ? Guid.Parse(value) : (Guid?)null;
                            }
                            else if (nameHelper.IsProperty(nameof(CreateDate), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(CreateDate);
                                currentCodeLocationDataType = typeof(DateTime);
                                value = reader.ReadElementContentAsString();
                                CreateDate = !string.IsNullOrWhiteSpace(value) ? DateTime.Parse(value, CultureInfo.InvariantCulture) : (DateTime?)null;
                                if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && CreateDate.HasValue)
                                {
                                    CreateDate = CreateDate.Value.ToUniversalTime();
                                }
                            }
                            else if (nameHelper.IsProperty(nameof(CreateUser), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(CreateUser);
                                currentCodeLocationDataType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                CreateUser = !string.IsNullOrWhiteSpace(value) ? Guid.Parse(value) : (Guid?)null;
                            }
                            else if (nameHelper.IsProperty(nameof(CurrentUuid), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(CurrentUuid);
                                currentCodeLocationDataType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                // Unlike the user GUIDs, this has no blank check, so
                                // whitespace-only content throws and is reported as InvalidCast
                                // for CurrentUuid.
                                CurrentUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty(nameof(Name), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(Name);
                                currentCodeLocationDataType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                Name = value;
                            }
                            else
                            {
                                // An element with no matching property stops deserialisation with
                                // TagNotFound, which the catch passes through unchanged.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                    rootNodeName, nodeName);
                            }
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Typed reader exceptions are rethrown so they keep their own reason rather than
                // being turned into InvalidCast.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }

                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), rootNodeName, nodeName,
                    value, ex, currentCodeLocationPropertyWithDataType, currentCodeLocationDataType);
            }
        }

        /// <summary>
        /// Produces the whole document, with the root element taken from the helper's class name; a
        /// blank class name throws before anything is written.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhActionCatalog));
            var rootNodeName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(rootNodeName))
            {
                throw new NhXmlReaderException(GetType(), rootNodeName);
            }

            var builder = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Read after the using block, because disposing the writer flushes its buffered output
            // into the builder.
            var result = builder.ToString();

            return string.IsNullOrWhiteSpace(result) ? null : result;
        }

        /// <summary>
        /// Writes child elements only; the caller supplies the enclosing element. ActionDetails,
        /// CurrentUuid and Name are written every time, and the four nullable audit fields only
        /// when they hold a value. FromXml dispatches by element name, so the order written here
        /// does not matter to it.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhActionCatalog));
            }
            writer.WriteStartElement("ActionDetails");
            writer.WriteValue(ActionDetails);
            writer.WriteEndElement();

            if (ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The O format keeps the DateTimeKind in the text: a Z suffix for UTC, an offset
                // for local, nothing for unspecified. Only the Z form is converted back to UTC by
                // FromXml.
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

            // Name is the last element written; none of the six collections are serialised by this
            // method.
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();

        }

        #endregion Methods
    }
}
