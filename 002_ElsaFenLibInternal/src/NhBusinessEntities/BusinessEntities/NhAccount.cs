/*
 * Maps an account record (address, display name, credentials, a server reference and create/change
 * audit stamps) to and from a flat XML element form. ToXml() wraps the child elements written by
 * ToXml(XmlWriter) in a root element named by XmlNameHelper. FromXml(string) moves a reader to the
 * first element and hands it to FromXml(XmlReader), which assigns each child element to a property
 * by name. The linked NhServer is written only as its GUID through ServerGuid, and on reading, the
 * reader is passed to a new NhServer. A root whose content is bare text is read as a CurrentUuid
 * reference and sets MustLoadFromDatabase.
 */
#region Using Directives

using System;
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
    public class NhAccount : NhCurrentUuidEntity, ICreateData, IChangeData
    {
        #region Fields
        /// <summary>
        /// Holds the server GUID while no Server object is attached, so ServerGuid can still
        /// round-trip through XmlSerializer; once Server is set, the getter uses that server's
        /// CurrentUuid instead.
        /// </summary>
        private Guid? serverGuid; //used for serialisation
        #endregion

        #region Constructors

        public NhAccount()
        {
        }

        #endregion Constructors

        #region Properties

        [XmlElement]
        [XmlName("Address")]
        public virtual string Address { get; set; }

        [XmlElement]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// String view of ChangeUser: reads as the lowercase GUID text or null. The setter only
        /// assigns text that parses as a GUID, so blank or malformed input leaves ChangeUser
        /// unchanged rather than clearing it.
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
        /// Same pattern as ChangeUserString, for CreateUser: blank or invalid text is ignored, so
        /// this setter can never reset CreateUser to null.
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
        [XmlName("Credentials")]
        public virtual string Credentials { get; set; }


        [XmlElement]
        [XmlName("Displayname")]
        public virtual string Displayname { get; set; }

        /// <summary>
        /// Left out of XmlSerializer output; in XML the server is carried only as its GUID, through
        /// ServerGuid.
        /// </summary>
        [XmlIgnore]
        [XmlName("Server")]
        public virtual NhServer Server { get; set; }

        /// <summary>
        /// The getter prefers the attached Server's CurrentUuid and falls back to the cached field.
        /// The setter always updates the cache, and overwrites the attached server's CurrentUuid
        /// only when a Server is attached and the value is non-null. Assigning null while a Server
        /// is attached leaves the server untouched, so the getter still returns its GUID.
        /// </summary>
        [XmlElement("Server")]
        public virtual Guid? ServerGuid
        {
            get
            {
                if (Server == null)
                {
                    return serverGuid;
                }
                return Server.CurrentUuid;
            }
            set
            {
                serverGuid = value;
                if (Server != null && value.HasValue)
                {
                    Server.CurrentUuid = value.Value;
                }
            }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Shallow copy of every scalar value plus CurrentUuid. Server is copied as a reference, so
        /// both accounts then share one NhServer, and a later ServerGuid assignment on either
        /// changes it for both. A null argument throws NullReferenceException.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhAccount objectCopyFrom)
        {
            Address = objectCopyFrom.Address;
            ChangeDate = objectCopyFrom.ChangeDate;
            ChangeUser = objectCopyFrom.ChangeUser;
            CreateDate = objectCopyFrom.CreateDate;
            CreateUser = objectCopyFrom.CreateUser;
            Credentials = objectCopyFrom.Credentials;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Displayname = objectCopyFrom.Displayname;
            Server = objectCopyFrom.Server;
            serverGuid = objectCopyFrom.serverGuid;
        }

        /// <summary>
        /// Blank input returns without touching any property.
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
                // Skips everything before the first real element, such as the declaration,
                // comments and whitespace; an element literally named xml, in any case, is skipped
                // too. If there is no element, the loop stops at EOF, and FromXml(XmlReader) then
                // returns at once because the node is not an element.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of the account element and stops with the reader on
        /// that element's end tag. A self-closing root, or a reader that is not on an element,
        /// returns without changes. Any failure other than NhXmlReaderException is wrapped as
        /// InvalidCast, carrying the node name, the raw text and the property and type being
        /// parsed.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhAccount));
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
                    // Non-element nodes, and elements named on the ignore list, are stepped over
                    // one node at a time. Read enters an ignored element rather than skipping its
                    // subtree, so that element's children still reach the dispatch below. Reaching
                    // the root's end tag ends the loop.
                    if (reader.NodeType != XmlNodeType.Element ||
                        NhBusinessEntitiesXmlNames.NhAccountNames.Ignore(reader.LocalName))
                    {
                        if (reader.NodeType == XmlNodeType.EndElement &&
                            reader.LocalName == rootNodeName)
                        {
                            break;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAccount reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else
                    {
                        // A self-closing child such as <Address/> is stepped over and leaves its
                        // property unchanged, whereas <Address></Address> is not empty and sets
                        // Address to an empty string.
                        if (!reader.IsEmptyElement)
                        {
                            nodeName = reader.LocalName;
                            // Each branch records the property name and target type before
                            // reading, so a parse failure is reported against the right field.
                            // ReadElementContentAsString consumes the whole element, end tag
                            // included, so no extra Read is needed afterwards.
                            if (nameHelper.IsProperty(nameof(Address), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(Address);
                                currentCodeLocationDataType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                Address = value;
                            }
                            else if (nameHelper.IsProperty(nameof(ChangeDate), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(ChangeDate);
                                currentCodeLocationDataType = typeof(DateTime);
                                value = reader.ReadElementContentAsString();
                                // Whitespace-only text yields null. A value ending in Z comes back
                                // from DateTime.Parse as local time, and ToUniversalTime turns it
                                // back into UTC. For example, 10:00Z read on a UTC+2 machine
                                // becomes 12:00 local, then 10:00 with Kind Utc, which ToXml
                                // writes out again with a trailing Z.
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
                                // Blank text clears ChangeUser to null; malformed text makes
                                // Guid.Parse throw into the catch.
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
                            else if (nameHelper.IsProperty(nameof(Credentials), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(Credentials);
                                currentCodeLocationDataType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                Credentials = value;
                            }
                            else if (nameHelper.IsProperty(nameof(CurrentUuid), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(CurrentUuid);
                                currentCodeLocationDataType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                // There is no blank check here: whitespace-only content makes
                                // Guid.Parse throw, and it is reported as InvalidCast for
                                // CurrentUuid.
                                CurrentUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty(nameof(Displayname), nodeName))
                            {
                                currentCodeLocationPropertyWithDataType = nameof(Displayname);
                                currentCodeLocationDataType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                Displayname = value;
                            }
                            else if (nameHelper.IsProperty(nameof(Server), nodeName))
                            {
                                // The reader is passed on while still on the Server start tag, and
                                // a new NhServer replaces any attached one. This branch does not
                                // update the location fields. So if a failure inside is wrapped
                                // here, it reports whatever property the previous branch recorded.
                                Server = new NhServer();
                                Server.FromXml(reader);
                            }
                            else
                            {
                                // Any element name the helper does not match to a property stops
                                // the read with TagNotFound; the catch below rethrows it
                                // unchanged.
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
                // Reader exceptions that are already typed pass through as they are, so
                // TagNotFound is not rewrapped as InvalidCast.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }

                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), rootNodeName, nodeName,
                    value, ex, currentCodeLocationPropertyWithDataType, currentCodeLocationDataType);
            }
        }

        /// <summary>
        /// Builds a complete document: the root element named by the helper, around the children
        /// from ToXml(XmlWriter). A blank class name throws before anything is written.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhAccount));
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
            // The builder is read only after the using block, because disposing the writer flushes
            // its pending output into it.
            var result = builder.ToString();

            return string.IsNullOrWhiteSpace(result) ? null : result;
        }

        /// <summary>
        /// Writes only child elements and leaves the enclosing element to the caller. Address,
        /// Credentials, CurrentUuid and Displayname are always written. The nullable dates, users
        /// and server appear only when they hold a value, and FromXml leaves a property unchanged
        /// when its element is missing.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhAccount));
            }
            writer.WriteStartElement("Address");
            writer.WriteValue(Address);
            writer.WriteEndElement();

            if (ChangeDate.HasValue)
            {
                writer.WriteStartElement("ChangeDate");
                // The round-trip O format keeps the Kind in the text: UTC values end in Z, local
                // ones carry an offset, and unspecified ones carry neither. This decides whether
                // FromXml converts the value back to UTC.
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

            writer.WriteStartElement("Credentials");
            writer.WriteValue(Credentials);
            writer.WriteEndElement();

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Displayname");
            writer.WriteValue(Displayname);
            writer.WriteEndElement();

            // ServerGuid is used so an attached server writes its own CurrentUuid, while an
            // account with no Server still writes the cached GUID.
            if (ServerGuid.HasValue)
            {
                writer.WriteStartElement("Server");
                writer.WriteValue(ServerGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }

        #endregion Methods
    }
}
