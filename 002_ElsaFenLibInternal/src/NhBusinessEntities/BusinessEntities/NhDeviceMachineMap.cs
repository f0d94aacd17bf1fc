/*
 * Holds a link between one device and one machine, with an active flag, and converts it to and
 * from a hand-written XML form. The related NhDevice and NhMachine may be loaded as objects or
 * known only by Guid. DeviceGuid and MachineGuid read the loaded object first and fall back to a
 * stored Guid. ToXml writes the related objects only as their Guids, while FromXml hands a Device
 * or Machine element to that type's own FromXml. FromXml(string) puts a reader on the first
 * element and delegates to FromXml(XmlReader), which either takes a bare Guid as a reference or
 * walks the child elements.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhDeviceMachineMap : NhCurrentUuidEntity, INhActiveEntity, INhDeviceEntity
    {
        /// <summary>
        /// These Guids are used only while the matching Device or Machine object is null; once an
        /// object is set, its CurrentUuid wins in the getters.
        /// </summary>
        private Nullable<Guid> deviceGuid;
        private Nullable<Guid> machineGuid;

        public NhDeviceMachineMap()
        {
        }

        #region Non-mapped properties
        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        [XmlIgnore]
        [XmlName("Device")]
        public virtual NhDevice Device { get; set; }

        [XmlIgnore]
        [XmlName("Machine")]
        public virtual NhMachine Machine { get; set; }

        [XmlElement("Device")]
        public virtual Nullable<Guid> DeviceGuid
        {
            get
            {
                if (Device == null)
                    return deviceGuid;
                return Device.CurrentUuid;
            }
            set
            {
                // The Guid is stored even when Device is set, so it is returned again if Device is
                // later set to null. A null value clears only this field and leaves
                // Device.CurrentUuid as it was.
                deviceGuid = value;
                if (Device != null && value.HasValue)
                    Device.CurrentUuid = value.Value;
            }
        }

        [XmlElement("Machine")]
        public virtual Nullable<Guid> MachineGuid
        {
            get
            {
                if (Machine == null)
                    return machineGuid;
                return Machine.CurrentUuid;
            }
            set
            {
                // Same rule as DeviceGuid: a null value clears the stored Guid but not the loaded
                // Machine's CurrentUuid.
                machineGuid = value;
                if (Machine != null && value.HasValue)
                    Machine.CurrentUuid = value.Value;
            }
        }
        #endregion

        /// <summary>
        /// objectCopyFrom must not be null. Device and Machine are assigned, not cloned, so both
        /// maps then share the same related objects. The private Guids are copied directly, so the
        /// setters do not push them into those objects.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhDeviceMachineMap objectCopyFrom)
        {
            Active = objectCopyFrom.Active;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Device = objectCopyFrom.Device;
            Machine = objectCopyFrom.Machine;
            deviceGuid = objectCopyFrom.deviceGuid;
            machineGuid = objectCopyFrom.machineGuid;
        }

        #region FromXml | ToXml
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var reader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(reader);
                // Skips the XML declaration, other non-element nodes and any element named xml in
                // any letter case, so the reader stops on the root element. If none is found it
                // reaches EOF, and FromXml(XmlReader) then does nothing.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }
                FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhDeviceMachineMap));

            // Only a start tag with content is read; an empty element or a non-element node leaves
            // the object unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var readerName = reader.LocalName;
                var content = string.Empty;
                // name is the wrapper element's tag: the loop stops at its end tag, and exceptions
                // report it.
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
                    // A text node right after the start tag means the element carries only a Guid,
                    // as in <Device>guid</Device>. The object is then marked to be loaded from the
                    // database with that Guid as CurrentUuid, and no child elements are read.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Elements on this type's ignore list fall to the final else, which steps
                        // one node forward, so their child nodes are then visited by this same
                        // loop.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhDeviceMachineMapNames.Ignore(reader.LocalName))
                        {
                            // Empty tags such as <Active/> are stepped over, so the property keeps
                            // its previous value.
                            if (!reader.IsEmptyElement)
                            {
                                readerName = reader.LocalName;

                                if (nameHelper.IsProperty("Active", readerName))
                                {
                                    // stack and propertyType label the value being parsed, for the
                                    // exception built in the catch block.
                                    stack = "Active";
                                    propertyType = typeof(bool);
                                    // ReadElementContentAsString consumes the whole element
                                    // including its end tag, so no extra Read is needed.
                                    // bool.Parse accepts True or False in any letter case, which
                                    // matches what ToXml writes; text such as 1 throws and is
                                    // wrapped as InvalidCast.
                                    content = reader.ReadElementContentAsString();
                                    Active = bool.Parse(content);
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", readerName))
                                {
                                    stack = "CurrentUuid";
                                    propertyType = typeof(Guid);
                                    content = reader.ReadElementContentAsString();
                                    CurrentUuid = Guid.Parse(content);
                                }
                                else if (nameHelper.IsProperty("Device", readerName))
                                {
                                    // The reader is still on the Device start tag when it is
                                    // handed to a fresh NhDevice. stack and propertyType are not
                                    // updated here, so a wrapped failure still names the last
                                    // scalar property read.
                                    Device = new NhDevice();
                                    Device.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Machine", readerName))
                                {
                                    Machine = new NhMachine();
                                    Machine.FromXml(reader);
                                }
                                else
                                {
                                    // Any other tag that is not ignored is an error rather than
                                    // being skipped.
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
                            // Reaching the wrapper's own end tag ends parsing, with the reader
                            // left on that end tag.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDeviceMachineMap reached.");
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // NhXmlReaderException, including TagNotFound from above, passes through
                    // unchanged. Any other error, such as a FormatException from a parse, becomes
                    // InvalidCast carrying the wrapper name, last tag, raw content and property
                    // label.
                    if (ex is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), name, readerName, content, ex, stack, propertyType);
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhDeviceMachineMap));

            // Without a class name there is no root tag to write, so this throws.
            if (string.IsNullOrWhiteSpace(nameHelper.GetXmlClassname()))
                throw new NhXmlReaderException(GetType(), nameHelper.GetXmlClassname());

            StringBuilder builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                // The xml processing instruction writes the version declaration that opens the
                // output.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // The root tag is the mapped class name, and ToXml(writer) fills in children such
                // as <Active>True</Active><CurrentUuid>guid</CurrentUuid>, followed by Device and
                // Machine when known.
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
                nameHelper = new XmlNameHelper(typeof(NhDeviceMachineMap));

            // Active and CurrentUuid are always written; bool.ToString gives True or False, which
            // FromXml reads back with bool.Parse.
            writer.WriteStartElement("Active");
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            // Device and Machine are written only as Guid text, not as full objects. Each is
            // omitted when no Guid is known from either a loaded object or the stored field.
            if (DeviceGuid.HasValue)
            {
                writer.WriteStartElement("Device");
                writer.WriteValue(DeviceGuid.Value.ToString());
                writer.WriteEndElement();
            }
            if (MachineGuid.HasValue)
            {
                writer.WriteStartElement("Machine");
                writer.WriteValue(MachineGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }
        #endregion

    }

}
