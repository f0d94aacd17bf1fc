/*
 * Describes a kind of device by name, with optional structured details and an optional additional
 * info record, and converts it to and from a hand-written XML form. The details live in
 * DeviceTypeDetailsObject, and DeviceTypeDetails exposes the same data as an XML string,
 * rebuilding the object whenever it is set. AdditionalInfoGuid reads a loaded AdditionalInfo first
 * and falls back to a stored Guid. ToXml writes that record only as its Guid, while the details
 * are written inline as nested XML. FromXml(string) finds the first element for
 * FromXml(XmlReader), which takes a bare Guid as a database reference or walks the child elements.
 * Devices and FilterConfigs take no part in copying or XML.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhDeviceType : NhCurrentUuidEntity, INhNameEntity
    {
        /// <summary>
        /// Guid kept for AdditionalInfo while no object is loaded; AdditionalInfoGuid prefers the
        /// loaded object's CurrentUuid.
        /// </summary>
        private Nullable<Guid> additionalInfoGuid;

        public NhDeviceType()
        {
            // Both lists start empty, so a new instance can be added to straight away without null
            // checks.
            this.Devices = new List<NhDevice>();
            this.FilterConfigs = new List<NhFilterConfig>();
        }

        #region Non-mapped properties
        [XmlIgnore]
        public virtual string DeviceTypeDetails
        {
            // Each read serializes the details object again through its ToXml, so the string
            // follows the object's current state; with no details the result is null.
            get
            {
                if (this.DeviceTypeDetailsObject == null)
                    return null;
                return this.DeviceTypeDetailsObject.ToXml();
            }
            set
            {
                // Null, empty or whitespace clears the details. Any other text replaces the object
                // with a new one parsed from it, so a previous object is dropped rather than
                // updated.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    this.DeviceTypeDetailsObject = new NhDeviceTypeDetails();
                    this.DeviceTypeDetailsObject.FromXml(value);
                }
                else
                {
                    this.DeviceTypeDetailsObject = null;
                }
            }
        }

        [XmlElement("DeviceTypeDetails")]
        [XmlName("DeviceTypeDetails")]
        public virtual NhDeviceTypeDetails DeviceTypeDetailsObject { get; set; }

        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }

        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }

        [XmlIgnore]
        public virtual IList<NhDevice> Devices { get; set; }

        [XmlIgnore]
        public virtual IList<NhFilterConfig> FilterConfigs { get; set; }

        [XmlElement("AdditionalInfo")]
        public virtual Nullable<Guid> AdditionalInfoGuid
        {
            get
            {
                if (AdditionalInfo == null)
                    return additionalInfoGuid;
                return AdditionalInfo.CurrentUuid;
            }
            set
            {
                // The Guid is stored even when AdditionalInfo is loaded, so it comes back if the
                // object is later set to null. A null value clears only this field and leaves
                // AdditionalInfo.CurrentUuid as it was.
                additionalInfoGuid = value;
                if (AdditionalInfo != null && value.HasValue)
                    AdditionalInfo.CurrentUuid = value.Value;
            }
        }

        #endregion

        /// <summary>
        /// objectCopyFrom must not be null. AdditionalInfo is assigned, not cloned, so both
        /// instances share it, and the private Guid is copied without going through the setter.
        /// Devices and FilterConfigs on this instance are left as they are.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhDeviceType objectCopyFrom)
        {
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            // Going through the string property serializes the source details and parses them into
            // a new NhDeviceTypeDetails, so this copy gets its own details object; if the source
            // has none, this one's are cleared.
            this.DeviceTypeDetails = objectCopyFrom.DeviceTypeDetails;
            this.Name = objectCopyFrom.Name;
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
        }

        #region FromXml | ToXml
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves every property unchanged.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);
                // Moves past the declaration, other non-element nodes and any element named xml
                // until the root element. At EOF the reader is on no element, and
                // FromXml(XmlReader) returns without changes.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhDeviceType));

            // Empty or non-element input is ignored, leaving the object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readerName = reader.LocalName;
                var content = string.Empty;
                var name = reader.LocalName;
                var stack = string.Empty;
                Type propertyType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    // Text directly inside the wrapper means the whole element is just a Guid
                    // reference. CurrentUuid is set from it, the object is flagged for loading
                    // from the database, and no child elements are read.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Ignored tags fall through to the plain Read at the end, so the loop then
                        // steps into their children as ordinary nodes.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhDeviceTypeNames.Ignore(reader.LocalName))
                        {
                            // A self-closing child tag is stepped over, and the matching property
                            // keeps its current value.
                            if (!reader.IsEmptyElement)
                            {
                                readerName = reader.LocalName;

                                if (nameHelper.IsProperty("AdditionalInfo", readerName))
                                {
                                    // The reader is still on the AdditionalInfo start tag when the
                                    // new object reads it. stack and propertyType are not set on
                                    // this branch, so a wrapped error reports whatever scalar was
                                    // last parsed.
                                    AdditionalInfo = new NhAdditionalInfo();
                                    AdditionalInfo.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", readerName))
                                {
                                    stack = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    CurrentUuid = Guid.Parse(content);
                                }
                                else if (nameHelper.IsProperty("DeviceTypeDetailsObject", readerName))
                                {
                                    // ToXml writes this object under the DeviceTypeDetails tag,
                                    // the name in the property's XmlName attribute. A new
                                    // NhDeviceTypeDetails reads it back starting on that tag.
                                    DeviceTypeDetailsObject = new NhDeviceTypeDetails();
                                    DeviceTypeDetailsObject.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Name", readerName))
                                {
                                    stack = "Name";
                                    propertyType = typeof(string);
                                    content = reader.ReadElementContentAsString();
                                    // Name is taken as raw text with no parse, so it cannot fail a
                                    // conversion. An empty <Name/> is stepped over earlier and
                                    // keeps the old Name.
                                    Name = content;
                                }
                                else
                                {
                                    // An unrecognised tag that is not ignored stops parsing with
                                    // TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), name, readerName, "");
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == name)
                        {
                            // The wrapper's own end tag ends the read, and the reader stays
                            // positioned on it.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDeviceType reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // NhXmlReaderException passes through unchanged. Other failures, for example a
                    // bad Guid in CurrentUuid, are wrapped as InvalidCast with the wrapper tag,
                    // last tag, raw text and property label.
                    if (ex is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), name, readerName, content, ex, stack, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhDeviceType));

            // The class name becomes the root tag, so an empty name is rejected before anything is
            // written.
            if (string.IsNullOrWhiteSpace(nameHelper.GetXmlClassname()))
                throw new NhXmlReaderException(GetType(), nameHelper.GetXmlClassname());

            StringBuilder builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // Emits the version declaration first, then a root element named after the class
                // whose children come from ToXml(writer).
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            var result = builder.ToString();
            if (string.IsNullOrWhiteSpace(result))
                return null;
            return result;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhDeviceType));

            // AdditionalInfo is written only as its Guid text, and only when a Guid is known from
            // the loaded object or the stored field.
            if (AdditionalInfoGuid.HasValue)
            {
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            // Unlike AdditionalInfo, the details are written as full nested XML by their own
            // ToXml(writer), inside a DeviceTypeDetails tag. They are left out when there is no
            // details object.
            if (DeviceTypeDetailsObject != null)
            {
                writer.WriteStartElement("DeviceTypeDetails");
                DeviceTypeDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }
            // Name is always written last, giving the order AdditionalInfo, CurrentUuid,
            // DeviceTypeDetails, Name.
            writer.WriteStartElement("Name");
            writer.WriteValue(Name);
            writer.WriteEndElement();
        }
        #endregion

    }

}
