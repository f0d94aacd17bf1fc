/*
 * Reads and writes a logbook bundle as XML: a list of logbook entries, an embedded user collection
 * and a device UUID. FromXml sends child elements to NhLogbook, to NhUsersReadWriteType or to
 * plain value parsing. ToXml writes them back with the version last, and the string overload sets
 * Version before writing. FillContainer and PatchReferences cover both the entries and the user
 * collection, delegating the users to that type's own methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    /// <summary>
    /// XML ReadWriteType for all Logbook Information.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhLogBookReadWriteType", "MaLogBookReadWriteType")]
    public class NhLogBookReadWriteType : NhBaseReadWriteType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NhLogBookReadWriteType()
            : base()
        {
            // Both members start non-null because PatchReferences and FillContainer call into them
            // without checks. FromXml later replaces User and appends to LogEntries.
            LogEntries = new List<NhLogbook>();
            User = new NhUsersReadWriteType();
        }

        /// <summary>Collection of all Logbook Entries.</summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [XmlName("LogEntries", "LogEntry")]
        public List<NhLogbook> LogEntries { get; set; }

        /// <summary>User of the Logbook Entries.</summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [XmlName("Users", "User")]
        public NhUsersReadWriteType User { get; set; }

        /// <summary>
        /// Serialized with Guid.ToString() and parsed back with Guid.Parse; ToXml writes it even
        /// when it was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [XmlName("DeviceCurrentUuid")]
        public Guid DeviceCurrentUuid { get; set; }

        /// <summary>
        /// Patches all Object references from fields into the properties from this Type.
        /// </summary>
        /// <param name="container">Container to get the Objects from and to set the reference into.</param>
        public override void PatchReferences(NhEntityContainer container)
        {
            // Entries are patched before the user collection, while FillContainer adds the users
            // first. User handling is delegated to NhUsersReadWriteType in both methods.
            foreach (NhLogbook xLb in LogEntries)
                NhLogbookRefPatcher.SetReferences(xLb, container);

            User.PatchReferences(container);
        }

        /// <summary>
        /// Add all references from this object into the given container.
        /// </summary>
        /// <param name="container">Container to get the Objects from and to set the reference into.</param>
        public override void FillContainer(NhEntityContainer container)
        {
            // Every non common Object from this must be added into the given container
            User.FillContainer(container);
            // Each logbook entry is added after the users, so the container ends up holding both.
            foreach (NhLogbook xLb in LogEntries)
                container.Add(xLb);
        }

        

        public override void FromXml(Stream stream)
        {
            // Skips to the first element not named xml (in any case) and parses from there. A
            // stream without elements leaves the object unchanged.
            XmlReader reader = XmlReader.Create(stream);
            while ((!(reader.NodeType == XmlNodeType.Element) || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
            {
                reader.Read();
            }
            FromXml(reader);
        }

        /// <summary>
        /// Creates a Object of this Type from the given XmlReader ready.
        /// </summary>
        /// <param name="reader">XmlReader containing the Xml Data to parse</param>
        public override void FromXml(XmlReader reader)
        {
            // Expects the reader to be on the root start element. endMarker remembers the root
            // name to detect its end tag, and the other locals record the last tag for error
            // messages.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhLogBookReadWriteType));
            if (reader.NodeType == XmlNodeType.Element &&
                reader.IsEmptyElement == false)
            {
                string tagName = reader.LocalName, tagContent = string.Empty, endMarker = reader.LocalName, currentStructure = string.Empty;
                Type tagType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {

                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.IsEmptyElement == false)
                            {
                                tagName = reader.LocalName;
                                // The UUID text is parsed with Guid.Parse. A malformed value
                                // throws FormatException, which the catch below wraps as
                                // InvalidCast with structure DeviceCurrentUuid and type Guid.
                                if (nameHelper.IsProperty("DeviceCurrentUuid", tagName))
                                {
                                    currentStructure = "DeviceCurrentUuid";
                                    tagType = typeof(Guid);
                                    tagContent = reader.ReadElementContentAsString();
                                    this.DeviceCurrentUuid = Guid.Parse(tagContent);
                                }
                                else if (nameHelper.IsProperty("LogEntries", tagName))
                                {
                                    // Each entry element is read by a fresh NhLogbook and
                                    // appended, so repeated entry tags build up the list. The list
                                    // is recreated first if it was set to null.
                                    NhLogbook xmlObj = new NhLogbook();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (LogEntries == null)
                                            LogEntries = new List<NhLogbook>();
                                        LogEntries.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("User", tagName))
                                {
                                    // A user element replaces the whole user collection instead of
                                    // merging into it, so a second such element discards the
                                    // first.
                                    this.User = new NhUsersReadWriteType();
                                    this.User.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Version", tagName))
                                {
                                    currentStructure = "Version";
                                    tagType = typeof(string);
                                    tagContent = reader.ReadElementContentAsString();
                                    this.Version = tagContent;
                                }
                                else
                                {
                                    // Unknown non-empty tags stop parsing with TagNotFound, while
                                    // empty elements are skipped by the branch below.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), endMarker, tagName, "");
                                }
                            }
                            else
                                reader.Read();
                        }
                        else
                        {
                            // Only the root's own end tag returns; other non-element nodes are
                            // skipped one by one.
                            if ((reader.NodeType == XmlNodeType.EndElement) &&
                                (reader.LocalName == endMarker))
                                return;
                            if (reader.EOF)
                                throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhLogBookReadWriteType reached.");
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions already of the reader exception type pass through unchanged; all
                    // others are wrapped with the last recorded tag details.
                    if (ex is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), endMarker, tagName, tagContent, ex, currentStructure, tagType);
                }
            }
        }

        /// <summary>
        /// Create a XML String from this object
        /// </summary>
        /// <returns>XML String</returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhLogBookReadWriteType));
            string xmlName = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(xmlName))
                throw new NhXmlReaderException(GetType(), xmlName);

            StringBuilder xmlStringBuilder = new StringBuilder();

            // Create Xmlwriter & write xml
            using (XmlWriter xmlWriter = XmlWriter.Create(xmlStringBuilder))
            {
                // Writes the declaration and then the root element named by the name helper.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // Version is set to the current version before the body is written, which changes
                // this object.
                this.Version = GetCurrentVersion();

                ToXml(xmlWriter);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            // An empty or blank result becomes null.
            string returnString = xmlStringBuilder.ToString();
            if (String.IsNullOrWhiteSpace(returnString))
                return null;
            return returnString;
        }

        /// <summary>
        /// Create a XML String from this object
        /// </summary>
        /// <param name="writer">XML Writer</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhLogBookReadWriteType));

            // DeviceCurrentUuid is written first and unconditionally, in the default Guid string
            // form that Guid.Parse accepts when reading.
            writer.WriteStartElement("DeviceCurrentUuid"); 
            writer.WriteValue(this.DeviceCurrentUuid.ToString());
            writer.WriteEndElement();

            if (LogEntries != null)
                foreach (NhLogbook xmlObj in LogEntries)
                    if (xmlObj != null)
                    {
                        // Each non-null entry gets its own LogEntries wrapper element.
                        writer.WriteStartElement("LogEntries");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }
            if (User != null)
            {
                // The user collection is written under the tag Users. Reading it back depends on
                // the name helper accepting that tag for the User property; otherwise FromXml
                // fails with TagNotFound.
                writer.WriteStartElement("Users");
                User.ToXml(writer);
                writer.WriteEndElement();
            }

            // Version closes the body, after the users.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }
    }
}
