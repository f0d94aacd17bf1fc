/*
 * Links a user to a device user and converts the link to and from XML by hand. ToXml() wraps
 * ToXml(writer) in a root element, and FromXml(string) moves a reader onto the first element
 * before FromXml(reader) maps the child elements. The device user is held either as a full NhUser
 * object or as a bare identifier, and DeviceUserGuid merges the two by preferring the object's
 * CurrentUuid. On output only the identifier is written, under the element name DeviceUser. On
 * input a DeviceUser element is parsed as a full NhUser. User is never written or read by this XML
 * code.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

// ReSharper disable RedundantNameQualifier
// ReSharper disable ReplaceSubstringWithRangeIndexer
// ReSharper restore CheckNamespace
// ReSharper restore InconsistentNaming

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// CurrentUuid and MustLoadFromDatabase, used below, come from the NhCurrentUuidEntity base.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhUserUserMap : NhCurrentUuidEntity
    {

        #region -- Constructors --
        public NhUserUserMap() {}
        #endregion
        #region -- Public Member --
        /// <summary>
        /// This property is excluded from XmlSerializer output. The DeviceUser element name is
        /// carried by DeviceUserGuid instead.
        /// </summary>
        [XmlIgnore]
        [XmlName("DeviceUser")]
        public virtual NhUser DeviceUser { get; set; }
        /// <summary>
        /// User is not part of either XML path: ToXml never writes it, FromXml never sets it, and
        /// CopyPropertiesFrom skips it.
        /// </summary>
        [XmlIgnore]
        public virtual NhUser User { get; set; }

        /// <summary>
        /// This identifier is used when no DeviceUser object is attached.
        /// </summary>
        private Guid? deviceUserGuid;

        [XmlElement("DeviceUser")]
        public virtual Guid? DeviceUserGuid
        {
            get
            {
                // An attached object wins. If DeviceUser.CurrentUuid is A and the field is B, the
                // getter returns A.
                if (DeviceUser != null) return DeviceUser.CurrentUuid;
                return deviceUserGuid;
            }
            set
            {
                deviceUserGuid = value;
                // The field is always updated, and a non-null value is also pushed into an
                // attached DeviceUser. Setting null leaves the object's CurrentUuid as it was, so
                // the getter still returns that id.
                if (DeviceUser != null && value != null) DeviceUser.CurrentUuid = value.Value;
            }
        }
        #endregion

        /// <summary>
        /// Copies identity, the device user reference and the standalone device user id. User is not
        /// copied.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhUserUserMap objectCopyFrom)
        {
            CurrentUuid = objectCopyFrom.CurrentUuid;
            DeviceUser = objectCopyFrom.DeviceUser;
            // Assigning the backing field directly bypasses the setter, so the copied DeviceUser's
            // CurrentUuid is not overwritten with the source's standalone id.
            deviceUserGuid = objectCopyFrom.deviceUserGuid;
        }

        public override void FromXml(string xml)
        {
            // Blank input is ignored. Otherwise the reader is moved to the first element not named
            // xml, as in the other entities.
            if (string.IsNullOrWhiteSpace(xml)) return;
            using (var reader = new StringReader(xml))
            {
                var xr = XmlReader.Create(reader);
                while ((xr.NodeType != XmlNodeType.Element || xr.LocalName.ToLower() == "xml") && !xr.EOF)
                {
                    xr.Read();
                }
                FromXml(xr);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var oNames = new XmlNameHelper(typeof (NhUserUserMap));
            if (reader.NodeType == XmlNodeType.Element && !(reader.IsEmptyElement))
            {
                var currentTag = reader.LocalName;
                var strData = string.Empty;
                var autoWrite = reader.LocalName;
                var lastProp = string.Empty;
                Type lastType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Bare text inside the root is taken as a reference by identifier: CurrentUuid
                    // is set and MustLoadFromDatabase is raised.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // Ignored names and non-element nodes are stepped over with Read. Unknown
                        // element names throw TagNotFound.
                        if (reader.NodeType == XmlNodeType.Element && !(NhBusinessEntitiesXmlNames.NhUserUserMapNames.Ignore(reader.LocalName)))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentTag = reader.LocalName;
                                if (oNames.IsProperty("CurrentUuid", currentTag))
                                {
                                    lastProp = "CurrentUuid";
                                    lastType = typeof(Guid);
                                    strData = reader.ReadElementContentAsString();
                                    CurrentUuid = Guid.Parse(strData);
                                }
                                else if (oNames.IsProperty("DeviceUser", currentTag))
                                {
                                    // A fresh NhUser reads the DeviceUser element from the current
                                    // reader position, so NhUser's own FromXml decides how that
                                    // content is consumed. No lastProp is recorded here, so a
                                    // failure that is not an NhXmlReaderException is wrapped with
                                    // whatever field was recorded last.
                                    DeviceUser = new NhUser();
                                    DeviceUser.FromXml(reader);
                                }
                                else
                                {
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), autoWrite, currentTag, "", null, "", null);
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == autoWrite)
                        {
                            // Leaves the reader on the root's closing tag.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUserUserMap reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions pass through. Others become InvalidCast with the last
                    // recorded tag and text.
                    if (ex is NhXmlReaderException) throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), autoWrite, currentTag, strData, ex, lastProp, lastType);
                }
            }
        }

        public override string ToXml()
        {
            var oNames = new XmlNameHelper(typeof (NhUserUserMap));
            var tempClassName = oNames.GetXmlClassname();
            // Throws when XmlNameHelper gives no root element name.
            if (string.IsNullOrWhiteSpace(tempClassName))
            {
                throw (new NhXmlReaderException(GetType(), tempClassName));
            }
            var sb = new StringBuilder();
            string tempString;
            using (var xmlWriter = XmlWriter.Create(sb))
            {
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(oNames.GetXmlClassname());
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            tempString = sb.ToString();
            return string.IsNullOrWhiteSpace(tempString) ? null : tempString;
        }

        /// <summary>
        /// Writes CurrentUuid every time. The device user id is written only when DeviceUserGuid
        /// resolves to a value, from either the attached object or the backing field.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhUserUserMap));
            }

            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();

            if (DeviceUserGuid != null)
            {
                // Only the identifier is written, not the NhUser's other data. It uses the same
                // DeviceUser element name that FromXml hands to NhUser.FromXml.
                writer.WriteStartElement("DeviceUser");
                writer.WriteValue(DeviceUserGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }

    }
}
