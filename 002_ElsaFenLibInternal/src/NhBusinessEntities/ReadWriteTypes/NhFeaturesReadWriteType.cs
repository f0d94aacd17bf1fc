/*
 * Holds the feature data for a device in seven lists: channel types, channels, device types,
 * devices, filter configurations, modules and remote settings. FromXml walks the child elements of
 * the root and appends each parsed object to the matching list. ToXml writes every non-null item
 * as its own element, followed by a Version element, and the string overload stamps the current
 * version first. FillContainer adds every listed object to an NhEntityContainer, and
 * PatchReferences then lets the per-type patchers resolve references against that container. The
 * device accessors all go through DeviceGet, which only succeeds when Devices holds exactly one
 * entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    /// <summary>
    /// SerializeAbleObject with all Features
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhFeaturesReadWriteType", "MaFeaturesReadWriteType")]
    public class NhFeaturesReadWriteType : NhBaseReadWriteType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NhFeaturesReadWriteType()
            : base()
        {
            // All seven lists start empty rather than null because PatchReferences and
            // FillContainer iterate them without null checks. FromXml appends to these same lists,
            // so reading into an object that already holds items adds to them instead of replacing
            // them.
            Channels = new List<NhChannel>();
            ChannelTypes = new List<NhChannelType>();
            Devices = new List<NhDevice>();
            DeviceTypes = new List<NhDeviceType>();
            FilterConfigs = new List<NhFilterConfig>();
            Modules = new List<NhModule>();
            RemoteSettings = new List<NhRemoteSetting>();
        }

        /// <summary>
        /// Each list is written as one repeated Channels-style element per item rather than as a
        /// single wrapper around all items. FromXml recognises the tag by asking the name helper
        /// about the property.
        /// </summary>
        [XmlName("Channels", "Channel")]
        [System.Xml.Serialization.XmlElement("Channels")]
        public List<NhChannel> Channels { get; set; }

        [XmlName("ChannelTypes", "ChannelType")]
        [System.Xml.Serialization.XmlElement("ChannelTypes")]
        public List<NhChannelType> ChannelTypes { get; set; }

        [XmlName("Devices", "Device")]
        [System.Xml.Serialization.XmlElement("Devices")]
        public List<NhDevice> Devices { get; set; }

        [XmlName("DeviceTypes", "DeviceType")]
        [System.Xml.Serialization.XmlElement("DeviceTypes")]
        public List<NhDeviceType> DeviceTypes { get; set; }

        [XmlName("FilterConfigs", "FilterConfig")]
        [System.Xml.Serialization.XmlElement("FilterConfigs")]
        public List<NhFilterConfig> FilterConfigs { get; set; }

        [XmlName("Modules", "Module")]
        [System.Xml.Serialization.XmlElement("Modules")]
        public List<NhModule> Modules { get; set; }

        [XmlName("RemoteSettings", "RemoteSetting")]
        [System.Xml.Serialization.XmlElement("RemoteSettings")]
        public List<NhRemoteSetting> RemoteSettings { get; set; }



        /// <summary>
        /// Patches all Object references from fields into the properties from this Type.
        /// </summary>
        /// <param name="container">Container to get the Objects from and to set the reference into.</param>
        public override void PatchReferences(NhEntityContainer container)
        {
            // Types are patched before the objects that use them: channel types before channels,
            // and device types before devices. Each patcher is given the container to look
            // referenced objects up in, so the container should already hold them, for example
            // after FillContainer.
            foreach (NhChannelType t in ChannelTypes)
                NhChannelTypeRefPatcher.SetReferences(t, container);
            foreach (NhChannel s in Channels)
                NhChannelRefPatcher.SetReferences(s, container);
            foreach (NhDeviceType q in DeviceTypes)
                NhDeviceTypeRefPatcher.SetReferences(q, container);
            foreach (NhDevice p in Devices)
                NhDeviceRefPatcher.SetReferences(p, container);
            foreach (NhFilterConfig o in FilterConfigs)
                NhFilterConfigRefPatcher.SetReferences(o, container);
            foreach (NhModule n in Modules)
                NhModuleRefPatcher.SetReferences(n, container);
            foreach (NhRemoteSetting m in RemoteSettings)
                NhRemoteSettingRefPatcher.SetReferences(m, container);
        }

        /// <summary>
        /// Add all references from this object into the given container.
        /// </summary>
        /// <param name="container">Container to get the Objects from and to set the reference into.</param>
        public override void FillContainer(NhEntityContainer container)
        {
            // Every non common Object from this must be added into the given container
            foreach (NhChannelType xCt in ChannelTypes)
                container.Add(xCt);

            foreach (NhChannel xC in Channels)
                container.Add(xC);

            foreach (NhDeviceType xDt in DeviceTypes)
                container.Add(xDt);

            foreach (NhDevice xD in Devices)
                container.Add(xD);

            foreach (NhFilterConfig xF in FilterConfigs)
                container.Add(xF);

            foreach (NhModule xM in Modules)
                container.Add(xM);

            foreach (NhRemoteSetting xRs in RemoteSettings)
                container.Add(xRs);
        }

        /// <summary>
        /// Each device getter below reads from the single entry returned by DeviceGet. It therefore
        /// throws InvalidOperationException when Devices is null, empty or holds more than one
        /// device.
        /// </summary>
        public Guid GetBaseUuidOfDevice()
        {
            return DeviceGet.BaseUuid;
        }

        public Guid GetCurrentUuidOfDevice()
        {
            return DeviceGet.CurrentUuid;
        }

        public string GetSerialNumberOfDevice()
        {
            return DeviceGet.SerialNumber;
        }

        public string GetNameOfDevice()
        {
            return DeviceGet.Name;
        }

        public DateTime GetChangeDateOfDevice()
        {
            // A missing change date is reported as DateTime.MinValue instead of null, so callers
            // cannot tell an unset date from one set to that minimum.
            return DeviceGet.ChangeDate ?? DateTime.MinValue;
        }

        public string GetFirmwareVersionOfDevice()
        {
            return DeviceGet.FirmwareVersion;
        }

        /// <summary>
        /// Returns the Network Settings from device
        /// </summary>
        /// <returns></returns>
        public NhTcpSettings GetNetworkSettingsOfDevice()
        {
            // Walks from the device's details object through its communication settings to the TCP
            // settings object and returns that.
            return DeviceGet.DeviceDetailsObject.CommunicationSettings.TcpSettings;
        }

        /// <summary>
        /// Tries to Get the Type UUID of Device
        /// </summary>
        /// <param name="id">Uuid of DeviceType</param>
        /// <returns>True if successful</returns>
        public bool TryGetDeviceTypeUuidOfDevice(out Guid id)
        {
            // Relies on the DeviceType reference held by the device rather than searching
            // DeviceTypes. If that reference is null, id stays Guid.Empty and false is returned.
            NhDevice device = this.DeviceGet;
            id = Guid.Empty;
            if (device.DeviceType != null)
            {
                id = device.DeviceType.CurrentUuid;
                return true;
            }

            return false;
        }


        /// <summary>
        /// Tries to Get the Name Type of Device
        /// </summary>
        /// <param name="name">Name of possible Type</param>
        /// <returns>True if successful</returns>
        public bool TryGetDeviceTypeNameOfDevice(out string name)
        {
            // Unlike the UUID lookup, this searches the DeviceTypes list for the first entry whose
            // CurrentUuid equals the device's DeviceTypeGuid, so it does not depend on the
            // DeviceType reference. A null DeviceTypeGuid is compared as Guid.Empty. With no
            // match, name stays string.Empty and false is returned.
            NhDevice device = this.DeviceGet;
            name = string.Empty;
            foreach (NhDeviceType deviceType in DeviceTypes)
                if (deviceType.CurrentUuid == device.DeviceTypeGuid.GetValueOrDefault())
                {
                    name = deviceType.Name;
                    return true;
                }
            return false;
        }

        
        /// <summary>
        /// Enforces the single-device rule for every device accessor. It returns Devices[0] only
        /// when the list exists and has exactly one entry, so a list with zero or two devices
        /// throws instead of picking one.
        /// </summary>
        private NhDevice DeviceGet
        {
            get
            {
                if ((Devices != null) &&
                    (Devices.Count == 1))
                    return Devices[0];
                throw new InvalidOperationException("No device or too many devices in Device collection");
            }
        }

        public override void FromXml(System.IO.Stream stream)
        {
            // Advances past every node before the first element whose name is not "xml" (compared
            // case-insensitively), then hands the reader, now on the root, to the XmlReader
            // overload. A stream with no element ends at EOF, and that overload then changes
            // nothing.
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
            // Expects the reader to be on the root start element. A non-element node or an empty
            // root leaves the object unchanged.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhFeaturesReadWriteType));
            if (reader.NodeType == XmlNodeType.Element &&
                reader.IsEmptyElement == false)
            {
                // endMarker keeps the root's name so the loop knows which end tag finishes this
                // object. tagName, tagContent, currentStructure and tagType record the last tag
                // handled, so a wrapped exception can say where parsing failed.
                string tagName = reader.LocalName, tagContent = string.Empty, endMarker = reader.LocalName, currentStructure = string.Empty;
                Type tagType = null;
                try
                {
                    // Steps from the root start tag to its first child, skipping whitespace nodes.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {

                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Empty child elements carry no content and are stepped over, so they
                            // add no item.
                            if (reader.IsEmptyElement == false)
                            {
                                tagName = reader.LocalName;
                                // Each list tag is handed to a new object's FromXml, which reads
                                // from the current element, and the result is appended. The list
                                // is recreated first if it was set to null. Tags may arrive in any
                                // order and may repeat.
                                if (nameHelper.IsProperty("ChannelTypes", tagName))
                                {
                                    NhChannelType xmlObj = new NhChannelType();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (ChannelTypes == null)
                                            ChannelTypes = new List<NhChannelType>();
                                        ChannelTypes.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("Channels", tagName))
                                {
                                    NhChannel xmlObj = new NhChannel();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (Channels == null)
                                            Channels = new List<NhChannel>();
                                        Channels.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("DeviceTypes", tagName))
                                {
                                    NhDeviceType xmlObj = new NhDeviceType();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (DeviceTypes == null)
                                            DeviceTypes = new List<NhDeviceType>();
                                        DeviceTypes.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("Devices", tagName))
                                {
                                    NhDevice xmlObj = new NhDevice();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (Devices == null)
                                            Devices = new List<NhDevice>();
                                        Devices.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("FilterConfigs", tagName))
                                {
                                    NhFilterConfig xmlObj = new NhFilterConfig();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (FilterConfigs == null)
                                            FilterConfigs = new List<NhFilterConfig>();
                                        FilterConfigs.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("Modules", tagName))
                                {
                                    NhModule xmlObj = new NhModule();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (Modules == null)
                                            Modules = new List<NhModule>();
                                        Modules.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("RemoteSettings", tagName))
                                {
                                    NhRemoteSetting xmlObj = new NhRemoteSetting();
                                    xmlObj.FromXml(reader);
                                    if (xmlObj != null)
                                    {
                                        if (RemoteSettings == null)
                                            RemoteSettings = new List<NhRemoteSetting>();
                                        RemoteSettings.Add(xmlObj);
                                    }
                                }
                                else if (nameHelper.IsProperty("Version", tagName))
                                {
                                    // Version is a plain text element. ReadElementContentAsString
                                    // reads its text and moves the reader past its end tag, so the
                                    // loop continues at the next sibling.
                                    currentStructure = "Version";
                                    tagType = typeof(string);
                                    tagContent = reader.ReadElementContentAsString();
                                    this.Version = tagContent;
                                }
                                else
                                {
                                    // Any other non-empty child tag aborts parsing with a
                                    // TagNotFound error naming the root and the unknown tag.
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), endMarker, tagName, "");
                                }
                            }
                            else
                                reader.Read();
                        }
                        else
                        {
                            // Text, whitespace and the end tags of children are skipped. Only an
                            // end tag with the root's local name ends parsing, and the method
                            // returns with the reader still on that end tag.
                            if ((reader.NodeType == XmlNodeType.EndElement) &&
                                (reader.LocalName == endMarker))
                                return;
                            if (reader.EOF)
                                throw new System.Exception("End of File in from xml method of "
                                                           + "ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhFeaturesReadWriteType reached.");
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reader errors that already carry context are rethrown unchanged. Any other
                    // exception, such as an XmlException from malformed input, is wrapped as
                    // InvalidCast together with the last tag name, content, structure and type
                    // recorded above.
                    if (ex is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                        GetType(), endMarker, tagName, tagContent, ex, currentStructure, tagType);
                }
            }
        }

        /// <summary>
        /// Create a XML String from this object
        /// </summary>
        /// <returns>XML String</returns>
        public override string ToXml()
        {
            // The class name from the name helper becomes the root element, and a blank name
            // throws before anything is written.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhFeaturesReadWriteType));
            string xmlName = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(xmlName))
                throw new NhXmlReaderException(GetType(), xmlName);

            StringBuilder xmlStringBuilder = new StringBuilder();

            // Create Xmlwriter & write xml
            using (XmlWriter xmlWriter = XmlWriter.Create(xmlStringBuilder))
            {
                // Writes the XML declaration as a processing instruction ahead of the root
                // element.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // Writing changes the object: Version is overwritten with the current version
                // before the body is written, so both the emitted Version element and the object
                // afterwards carry it.
                this.Version = GetCurrentVersion();

                ToXml(xmlWriter);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            // A blank result is returned as null rather than as an empty string.
            string returnString = xmlStringBuilder.ToString(); 
            if (String.IsNullOrWhiteSpace(returnString))
                return null;
            return returnString;
        }

        /// <summary>
        /// Create a XML String / Tag from this object.
        /// </summary>
        /// <param name="writer">XML Writer</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhFeaturesReadWriteType));

            // Each non-null item gets its own wrapper element named after its list; for example,
            // three channel types produce three ChannelTypes elements, each holding one item's
            // XML. Null lists and null items are skipped, so reading the output back yields only
            // the non-null items.
            if (ChannelTypes != null)
                foreach (NhChannelType xmlObj in ChannelTypes)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("ChannelTypes");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            if (Channels != null)
                foreach (NhChannel xmlObj in Channels)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("Channels");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            if (DeviceTypes != null)
                foreach (NhDeviceType xmlObj in DeviceTypes)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("DeviceTypes");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            if (Devices != null)
                foreach (NhDevice xmlObj in Devices)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("Devices");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            if (FilterConfigs != null)
                foreach (NhFilterConfig xmlObj in FilterConfigs)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("FilterConfigs");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            if (Modules != null)
                foreach (NhModule xmlObj in Modules)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("Modules");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            if (RemoteSettings != null)
                foreach (NhRemoteSetting xmlObj in RemoteSettings)
                    if (xmlObj != null)
                    {
                        writer.WriteStartElement("RemoteSettings");
                        xmlObj.ToXml(writer);
                        writer.WriteEndElement();
                    }

            // Version is written after all list items, and FromXml reads it like any other child
            // regardless of position.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }
    }
}
