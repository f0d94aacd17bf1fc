/*
 * Holds an active or inactive link between one bearing and one machine, identified by its own
 * CurrentUuid, and converts it to and from XML. Each side of the link is held either as a loaded
 * object or only as a Guid, and the Guid properties read through to the loaded object when there
 * is one. FromXml(string) moves to the first real element and passes the reader to
 * FromXml(XmlReader). That method either takes a bare Guid body and flags the entity for loading
 * from the database, or walks the child elements one by one. ToXml() wraps ToXml(XmlWriter) in a
 * root element named by XmlNameHelper, and writes the bearing and machine only as Guids.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhMachineBearingMap : NhCurrentUuidEntity, INhActiveEntity
    {
        /// <summary>
        /// Fallback Guid for the bearing, read by BearingGuid only while Bearing is null;
        /// machineGuid plays the same role for Machine.
        /// </summary>
        private Guid? bearingGuid;
        private Guid? machineGuid;

        #region Methods
        /// <summary>
        /// This method set value of properties containing reference to object whitch noneed to 
        /// be loaded by typeElement argument to guid value from COND-file.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
            // An element is added only when the object is not loaded and a Guid is stored, so a
            // map with both references loaded adds nothing to typeElement.
            if (Bearing == null)
            {
                if (BearingGuid.HasValue)
                    typeElement.Add(new XElement("Bearing", BearingGuid));
            }

            if (Machine == null)
            {
                if (MachineGuid.HasValue)
                    typeElement.Add(new XElement("Machine", MachineGuid));
            }
        }

        /// <Summary>
        /// Constructor of NhMachineBearingMap.
        /// </Summary>
        public NhMachineBearingMap()
        {
            
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets Active.
        /// </summary>
        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// Gets/sets Bearing.
        /// </summary>
        [XmlIgnore]
        [XmlName("Bearing")]
        public virtual NhBearing Bearing { get; set; }

        /// <summary>
        /// Gets/sets Machine.
        /// </summary>
        [XmlIgnore]
        [XmlName("Machine")]
        public virtual NhMachine Machine { get; set; }

        /// <summary>
        /// Gets/sets a Guid for Bearing if Bearing is empty.
        /// </summary>
        [XmlElement("Bearing")]
        public virtual Guid? BearingGuid
        {
            get
            {
                // The loaded object wins over the stored field: with bearingGuid = A and a Bearing
                // whose CurrentUuid is B, this returns B.
                if (Bearing == null)
                    return bearingGuid;

                return Bearing.CurrentUuid;
            }
            set
            {
                // The field is always overwritten, but the value is pushed into Bearing only when
                // both exist, so setting null clears the fallback and leaves Bearing.CurrentUuid
                // as it was.
                bearingGuid = value;
                if (Bearing != null && value != null)
                    Bearing.CurrentUuid = value.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Gets/sets a Guid for Machine if Machine is empty.
        /// </summary>
        [XmlElement("Machine")]
        public virtual Guid? MachineGuid
        {
            get
            {
                // Same rule as BearingGuid: machineGuid is visible only while Machine is null.
                if (Machine == null)
                    return machineGuid;

                return Machine.CurrentUuid;
            }
            set
            {
                // Stored first, then copied into a loaded Machine only for a non-null value.
                machineGuid = value;
                if (Machine != null && value != null)
                    Machine.CurrentUuid = value.GetValueOrDefault();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// This method copys the Properties of an object to the current Object
        /// </summary>
        /// <param name="objectCopyFrom">Object which attributes should be copied from</param>
        public virtual void CopyPropertiesFrom(NhMachineBearingMap objectCopyFrom)
        {
            Active = objectCopyFrom.Active;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            // The source's Bearing and Machine references are assigned as they are, with no new
            // objects created here.
            Bearing = objectCopyFrom.Bearing;
            Machine = objectCopyFrom.Machine;
            // The backing fields are copied directly instead of through BearingGuid and
            // MachineGuid, so the setters do not overwrite the CurrentUuid of the bearing and
            // machine just assigned.
            bearingGuid = objectCopyFrom.bearingGuid;
            machineGuid = objectCopyFrom.machineGuid;
        }

        public override void FromXml(string xml)
        {
            // Null, empty or whitespace input leaves the object unchanged.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader sr = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(sr);
                // Advances past every node that is not an element, and past any element whose name
                // is "xml" in any case, stopping at EOF if no other element comes.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") 
                       && !reader.EOF)
                {
                    reader.Read();
                }
                this.FromXml(reader);
            }
        }

        /// <summary>
        /// This method reads cond-file.
        /// </summary>
        /// <param name="reader">This reader contains all content of current cond-file.</param>
        public override void FromXml(XmlReader reader)
        {
            XmlNameHelper xmlNameHelper = 
                new XmlNameHelper(typeof(NhMachineBearingMap));
            // Empty or non-element start nodes are ignored, and the reader is not advanced.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string elementName = reader.LocalName;
                string elementValue = string.Empty;
                // Kept so that the loop below can stop at the matching end tag rather than at a
                // nested element's end tag.
                string startNodeName = reader.LocalName;
                string errorProperyName = string.Empty;
                Type errorType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
                    //Object has no properties, only an Guid
                    if (reader.HasValue)
                    {
                        // A text body means the XML holds only this entity's Guid. A malformed
                        // Guid throws inside the try and is wrapped as InvalidCast.
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // Non-element nodes, and element names listed for ignoring, fall to the
                        // else branch, which moves on one node at a time.
                        if (reader.NodeType == XmlNodeType.Element
                            && !NhBusinessEntitiesXmlNames.NhMachineBearingMapNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                elementName = reader.LocalName;
                                if (xmlNameHelper.IsProperty("Active", elementName))
                                {
                                    errorProperyName = "Active";
                                    errorType = typeof(Boolean);
                                    // ReadElementContentAsString also moves the reader past the
                                    // end tag, so this branch needs no extra Read. "True" and
                                    // "False" parse in any case; other text throws.
                                    elementValue = reader.ReadElementContentAsString();
                                    Active = Boolean.Parse(elementValue);
                                }
                                else if (xmlNameHelper.IsProperty("Bearing", elementName))
                                {
                                    // A fresh NhBearing replaces any earlier one and reads its own
                                    // nested element from the shared reader.
                                    Bearing = new NhBearing();
                                    Bearing.FromXml(reader);
                                }
                                else if (xmlNameHelper.IsProperty("CurrentUuid", elementName))
                                {
                                    errorProperyName = "CurrentUuid";
                                    errorType = typeof(Guid);
                                    elementValue = reader.ReadElementContentAsString();
                                    CurrentUuid = Guid.Parse(elementValue);
                                }
                                else if (xmlNameHelper.IsProperty("Machine", elementName))
                                {
                                    Machine = new NhMachine();
                                    Machine.FromXml(reader);
                                }
                                else
                                {
                                    // Any unknown child name stops the parse. The catch below
                                    // rethrows this exception unchanged.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), 
                                            startNodeName, elementName, "", null, "", null);
                                }
                            }
                            else
                            {
                                // Empty child elements are skipped and leave the matching property
                                // as it was.
                                reader.Read();
                            }
                        }
                        else
                        {
                            // The reader is left on this entity's end tag, which lets a caller
                            // reading an enclosing entity continue from there.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == startNodeName)
                            {
                                break;
                            }
                            if (reader.EOF)
                            {
                                // Reached only when the input ends before the closing tag of the
                                // start node.
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMachineBearingMap reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reader exceptions keep their own details. Other exceptions, such as parse
                    // failures, are wrapped with the last element name and value and the property
                    // being read.
                    if (e is NhXmlReaderException)
                    {
                        throw;
                    }
                    // errorProperyName and errorType still hold the values from the last Active or
                    // CurrentUuid element, even if the failure came later.
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), 
                        startNodeName, elementName, elementValue, e, errorProperyName, errorType);
                }
            }
        }

        /// <summary>
        /// This method returns the XmlString of the current object
        /// </summary>
        /// <returns>Current object as an xml string</returns>
        public override string ToXml()
        {
            XmlNameHelper xmlNameHelper = 
                    new XmlNameHelper(typeof(NhMachineBearingMap));
            string xmlClassname = xmlNameHelper.GetXmlClassname();
            // A type without an XML class name cannot produce a root element, so it throws instead
            // of writing XML.
            if(string.IsNullOrWhiteSpace(xmlClassname))
                throw new NhXmlReaderException(this.GetType(), xmlClassname);
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Writes the version declaration as a processing instruction named "xml", which
                // FromXml(string) skips on input.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\""); 
                writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string result = sb.ToString();
            // An empty builder result is returned as null rather than as an empty string.
            return string.IsNullOrWhiteSpace(result) ? null : result;
        }
        
        /// <summary>
        /// This method converts the Object to a Xml Tag Collection.
        /// </summary>
        /// <param name="writer">The XmlWriter to write to.</param>
        /// <param name="nameHelper">The Helper for the Element Names.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhMachineBearingMap));
            writer.WriteStartElement("Active");
            // bool.ToString gives "True" or "False", both of which Boolean.Parse accepts in
            // FromXml.
            writer.WriteValue(Active.ToString());
            writer.WriteEndElement();
            // The Bearing and Machine elements are left out when no Guid is known. Active and
            // CurrentUuid are always written, in the order Active, Bearing, CurrentUuid, Machine.
            if (BearingGuid != null)
            {
                writer.WriteStartElement("Bearing");
                writer.WriteValue(BearingGuid.Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(CurrentUuid.ToString());
            writer.WriteEndElement();
            if (MachineGuid != null)
            {
                writer.WriteStartElement("Machine");
                writer.WriteValue(MachineGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
