/*
 * Holds a bearing manufacturer record: Name, Active and ReadOnly flags, creation and change dates
 * and users, and a Bearings list. It turns these into and out of XML. Reading matches child
 * elements by name, so their order does not matter. A root that holds only text is taken as a Guid
 * reference and flagged with MustLoadFromDatabase. Writing always emits Active, CurrentUuid, Name
 * and ReadOnly, and emits the nullable dates and users only when they are set. The ReadOnly setter
 * keeps the base class's IsReadOnlyMode in step, whether the value comes from code, from
 * CopyPropertiesFrom or from XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.IO;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhBearingManufacturer : NhCurrentUuidEntity, IWebSvcExchangeType, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData
    {

        public override string ToString()
        {
            // Returns null while Name is unset.
            return this.Name;
        }

        /// <summary>
        /// Backing field for ReadOnly, so that its setter can also update IsReadOnlyMode.
        /// </summary>
        private bool readOnly = false;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NhBearingManufacturer"/> is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        [XmlElement()]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Gets or sets the bearings.
        /// </summary>
        /// <value>
        /// The bearings.
        /// </value>
        [XmlIgnore()]
        public virtual IList<NhBearing> Bearings { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>
        /// The change date.
        /// </value>
        [XmlElement()]
        [XmlName("ChangeDate")]
        public virtual DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the change user as string. Use this property to set or get a change user as string instead of the 'ChangeUser' property
        /// </summary>
        /// <value>
        /// The change user string.
        /// </value>
        [XmlIgnore()]
        public virtual string ChangeUserString
        {
            get
            {
                // Gives the Guid in its hyphenated 36-character form in lower case, or null when
                // no change user is set.
                return (ChangeUser.HasValue) ? ChangeUser.Value.ToString().ToLower() : null;
            }
            set
            {
                // Null, blank or non-Guid text is ignored and ChangeUser keeps its value. So this
                // property can set a user but can never clear one.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    Guid guid;
                    if (Guid.TryParse(value, out guid))
                        ChangeUser = guid;
                }
            }
        }

        /// <summary>
        /// Gets or sets the change user.
        /// </summary>
        /// <value>
        /// The change user.
        /// </value>
        [XmlElement()]
        [XmlName("ChangeUser")]
        public virtual Guid? ChangeUser { get; set; }

        /// <summary>
        /// Gets or sets the create date.
        /// </summary>
        /// <value>
        /// The create date.
        /// </value>
        [XmlElement()]
        [XmlName("CreateDate")]
        public virtual DateTime? CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the create user as string. Use this property to set or get a create user as string instead of the 'CreateUser' property
        /// </summary>
        /// <value>
        /// The create user string.
        /// </value>
        [XmlIgnore()]
        public virtual string CreateUserString
        {
            get
            {
                return (CreateUser.HasValue) ? CreateUser.Value.ToString().ToLower() : null;
            }
            set
            {
                // Same rule as ChangeUserString: input that is not a Guid leaves CreateUser
                // unchanged and cannot reset it to null.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    Guid guid;
                    if (Guid.TryParse(value, out guid))
                        CreateUser = guid;
                }
            }
        }

        /// <summary>
        /// Gets or sets the create user.
        /// </summary>
        /// <value>
        /// The create user.
        /// </value>
        [XmlElement()]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [XmlElement()]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="NhBearingManufacturer"/> is read only.
        /// </summary>
        /// <value>
        ///   <c>true</c> if read only; otherwise, <c>false</c>.
        /// </value>
        [XmlElement()]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly
        {
          get { return readOnly; }
          set 
          {
            this.readOnly = value;
            // Each assignment copies the flag into IsReadOnlyMode, including the one made while
            // reading XML.
            this.IsReadOnlyMode = this.readOnly;
          }
        }

            /// <summary>
        /// This method copies all properties from the incoming object to the current object.
        /// </summary>
        /// <param name="objectCopyFrom">
        /// The incoming object
        /// </param>
        public virtual void CopyPropertiesFrom(NhBearingManufacturer objectCopyFrom)
        {
            // Bearings is not copied, so the target keeps its own list.
            this.Active = objectCopyFrom.Active;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Name = objectCopyFrom.Name;
            // Assigned through the property, so the target's IsReadOnlyMode also follows the
            // source's flag.
            this.ReadOnly = objectCopyFrom.ReadOnly;
        }

        /// <summary>
        /// Starts with an empty Bearings list so callers can add to it at once. The list is neither
        /// written to XML nor read from it.
        /// </summary>
        public NhBearingManufacturer()
            : base() { this.Bearings = new List<NhBearing>(); }

        /// <summary>
        /// This method overrides the FromXml method of the base class
        /// </summary>
        /// <param name="xml">The xml as string</param>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader strRead = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(strRead);
                // Skips the declaration, other non-element nodes and any element named xml, so
                // reading starts on the root element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// This method overrides the FromXml method of the base class
        /// </summary>
        /// <param name="reader">The xml reader. Must set outside the class at the root element of this class.</param>
        public override void FromXml(XmlReader reader)
        {

            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhBearingManufacturer));
            // A self-closing root or a reader not on an element leaves every property unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string usedElementName = reader.LocalName;
                string usedText = string.Empty;
                string actualRootName = reader.LocalName;

                string actualElementName = string.Empty;
                Type actualType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
                   
                    // Text directly under the root is a Guid reference. It sets CurrentUuid and
                    // MustLoadFromDatabase and returns without reading any other property.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                
                        return;
                    }
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhBearingManufacturerNames.Ignore(reader.LocalName))
                        {
                            // A self-closing child is skipped, so its property keeps the value it
                            // had before.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }
                            usedElementName = reader.LocalName;

                            if (nameHelper.IsProperty("Active", usedElementName))
                            {
                                actualElementName = "Active";
                                actualType = typeof(bool);

                                usedText = reader.ReadElementContentAsString();
                                // bool.Parse accepts True or False in any letter case, which
                                // matches what ToXml writes. Text such as 1 throws and is reported
                                // as InvalidCast for Active with type bool.
                                this.Active = bool.Parse(usedText);
                            }
                            else if (nameHelper.IsProperty("ChangeDate", usedElementName))
                            {
                                actualElementName = "ChangeDate";
                                actualType = typeof(DateTime);

                                usedText = reader.ReadElementContentAsString();
                                // Blank text gives null, while a self-closing element is skipped
                                // above and changes nothing. The invariant culture makes the parse
                                // independent of the machine's settings.
                                this.ChangeDate = (!string.IsNullOrWhiteSpace(usedText)) ? DateTime.Parse(usedText, System.Globalization.CultureInfo.InvariantCulture) : ((DateTime?)null);
                                // A trailing Z marks UTC. Parse turns that into local time, so
                                // this converts it back. For example, 10:00 with Z read at UTC+2
                                // becomes 12:00 local and then 10:00 UTC again. A value with an
                                // offset such as +02:00 stays local.
                                if (usedText.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                {
                                  if(this.ChangeDate != null)
                                    this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                }
                            }
                            else if (nameHelper.IsProperty("ChangeUser", usedElementName))
                            {
                                actualElementName = "ChangeUser";
                                actualType = typeof(Guid);

                                usedText = reader.ReadElementContentAsString();
                                // Blank text clears ChangeUser to null. Any other text must be a
                                // valid Guid or reading fails.
                                this.ChangeUser = (!string.IsNullOrWhiteSpace(usedText)) ? Guid.Parse(usedText) : ((Guid?)null);
                            }
                            else if (nameHelper.IsProperty("CreateDate", usedElementName))
                            {
                                actualElementName = "CreateDate";
                                actualType = typeof(DateTime);

                                usedText = reader.ReadElementContentAsString();
                                this.CreateDate = (!string.IsNullOrWhiteSpace(usedText)) ? DateTime.Parse(usedText, System.Globalization.CultureInfo.InvariantCulture) : ((DateTime?)null);
                                if (usedText.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                {
                                  if(this.CreateDate != null)
                                    this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                }
                            }
                            else if (nameHelper.IsProperty("CreateUser", usedElementName))
                            {
                                actualElementName = "CreateUser";
                                actualType = typeof(Guid);

                                usedText = reader.ReadElementContentAsString();
                                this.CreateUser = (!string.IsNullOrWhiteSpace(usedText)) ? Guid.Parse(usedText) : ((Guid?)null);
                            }
                            else if (nameHelper.IsProperty("CurrentUuid", usedElementName))
                            {
                                actualElementName = "CurrentUuid";
                                actualType = typeof(Guid);

                                usedText = reader.ReadElementContentAsString();
                                // CurrentUuid is not nullable, so blank or malformed text throws
                                // and is reported as InvalidCast for CurrentUuid.
                                this.CurrentUuid = Guid.Parse(usedText);
                            }
                            else if (nameHelper.IsProperty("Name", usedElementName))
                            {
                                actualElementName = "Name";
                                actualType = typeof(string);

                                usedText = reader.ReadElementContentAsString();
                                this.Name = usedText;
                            }
                            else if (nameHelper.IsProperty("ReadOnly", usedElementName))
                            {
                                actualElementName = "ReadOnly";
                                actualType = typeof(bool);

                                usedText = reader.ReadElementContentAsString();
                                // Goes through the ReadOnly setter, so IsReadOnlyMode is updated
                                // while reading.
                                this.ReadOnly = bool.Parse(usedText);
                            }
                            else
                            {
                                // An element name that is neither ignored nor known ends reading
                                // with TagNotFound, and the catch rethrows it unchanged.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(),
                                actualRootName, //Root Name
                                usedElementName //used Element Name
                            );
                            }
                        }
                        else
                        {
                            //Exit
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == actualRootName)
                            {
                                return;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingManufacturer reached.");
                            }
                            // Moves past text, end tags of children and ignored elements one node
                            // at a time. An ignored element is entered, so its children go through
                            // this same loop.
                            reader.Read();
                        }
                    }
                }
                catch (Exception E)
                {
                    if (E is NhXmlReaderException)
                        throw;
                    // Parse and XML errors are wrapped with the last element tried and its raw
                    // text. For example, ChangeDate holding yesterday is reported with element
                    // ChangeDate, type DateTime and text yesterday.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), actualRootName,
                            usedElementName, usedText , E, actualElementName, actualType);
                }

            }
        }

        /// <summary>
        /// write all properties to xml file and return the given xml as string.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhBearingManufacturer));
            string EntityName = nameHelper.GetXmlClassname();

            // Without an XML class name no root element can be written, so this fails before any
            // output.
            if (string.IsNullOrWhiteSpace(EntityName))
                throw new NhXmlReaderException(this.GetType(), EntityName);

            StringBuilder sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Add processing instructions
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // Add root element
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(writer);

                // End the document
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string result = sb.ToString();

            return (string.IsNullOrWhiteSpace(result)) ? null : result;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhBearingManufacturer));

            // Elements are written in alphabetical order, but the reader matches by name and does
            // not depend on that order. Active is written as True or False, which bool.Parse reads
            // back.
            writer.WriteStartElement("Active");
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();

            // Nullable values are left out when unset. On reading, a missing element leaves the
            // property as it was rather than setting it to null.
            if (this.ChangeDate != null)
            {
                writer.WriteStartElement("ChangeDate");
                // The O format keeps the kind of the date. A UTC value ends in Z and reads back as
                // UTC, a local value ends in its offset, and an unspecified one has no suffix.
                writer.WriteValue(this.ChangeDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.ChangeUser != null)
            {
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.CreateDate != null)
            {
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(this.CreateDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.CreateUser != null)
            {
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(this.CreateUser.Value.ToString());
                writer.WriteEndElement();
            }

            // CurrentUuid, Name and ReadOnly are written every time, whatever their values.
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();

            writer.WriteStartElement("ReadOnly");
            writer.WriteValue(this.ReadOnly.ToString());
            writer.WriteEndElement();

        }

    }
}
