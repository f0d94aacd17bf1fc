/*
 * Holds one machine-structure data set (structure, external source, machine, machine-bearing map
 * and device-machine map lists, plus a version string) and moves it to and from XML by hand.
 * FromXml walks the child elements, hands each named child to the matching entity's own FromXml
 * and appends the result to its list. ToXml writes every list entry inside an element named after
 * its list, then Version. FillContainer adds every entity to an NhEntityContainer, and
 * PatchReferences passes each entity with such a container to a per-type reference patcher.
 * ReallocateMachineStructureEntries re-keys the structure tree and then the machine tree under new
 * roots, repointing each machine's StructureGuid to the re-keyed structure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes {
    [Serializable, DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhMachineStructureReadWriteType", "MaMachineStructureReadWriteType")]
    public class NhMachineStructureReadWriteType : NhBaseReadWriteType {
        /// <summary>
        /// The lists start empty so a new instance can be filled, patched, re-rooted or serialized
        /// at once; the setters still accept null, which FromXml and ToXml check for before use.
        /// </summary>
        public NhMachineStructureReadWriteType() {
            Structures = new List<NhStructure>();
            ExternalSources = new List<NhExternalSource>();
            Machines = new List<NhMachine>();
            MachineBearingMaps = new List<NhMachineBearingMap>();
            DeviceMachineMaps = new List<NhDeviceMachineMap>();
        }

        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each entry as its own sibling element
        /// with this name and no wrapper element, which is the same layout the hand-written ToXml
        /// below produces.
        /// </summary>
        [XmlName("Structures", "Structure")]
        [XmlElement("Structures")]
        public List<NhStructure> Structures { get; set; }

        [XmlName("ExternalSources", "ExternalSource")]
        [XmlElement("ExternalSources")]
        public List<NhExternalSource> ExternalSources { get; set; }

        [XmlName("Machines", "Machine")]
        [XmlElement("Machines")]
        public List<NhMachine> Machines { get; set; }

        [XmlName("MachineBearingMaps", "MachineBearingMap")]
        [XmlElement("MachineBearingMaps")]
        public List<NhMachineBearingMap> MachineBearingMaps { get; set; }

        [XmlName("DeviceMachineMaps", "DeviceMachineMap")]
        [XmlElement("DeviceMachineMaps")]
        public List<NhDeviceMachineMap> DeviceMachineMaps { get; set; }

        /// <summary>
        /// Replaces the structure and machine roots
        /// </summary>
        /// <param name="structureToPatch">The ReadWriteType to patch</param>
        /// <param name="newStructureRoot">A new structure root</param>
        /// <param name="newMachineRoot">A new machine root</param>
        public static Dictionary<Guid, Guid> ReallocateMachineStructureEntries(
            NhMachineStructureReadWriteType structureToPatch,
            NhStructure newStructureRoot, NhMachine newMachineRoot) {
            // The structure root is checked first because the machine-root check below
            // dereferences it.
            if (newStructureRoot == null) {
                throw new ArgumentNullException(nameof(newStructureRoot), @"May not be null");
            }

            // Both checks run before any list is touched, so a rejected call leaves
            // structureToPatch unchanged.
            if (newMachineRoot == null || newMachineRoot.StructureGuid != newStructureRoot.CurrentUuid) {
                throw new ArgumentException(@"Null or no child of newStructureRoot", nameof(newMachineRoot));
            }

            // ret maps each old structure CurrentUuid to its replacement: the old root to
            // newStructureRoot.CurrentUuid and every other structure to a fresh Guid.
            var ret = ReplaceRoot(structureToPatch.Structures, newStructureRoot);

            // synergia duplicates readwritetype UUIDs if imported twice
            // Necessary because there were some khop with identical StructureGuids in their data.
            foreach (var structurePair in ret) {
                // Each machine pointing at an old structure UUID is moved to that structure's new
                // UUID; for example, a machine with StructureGuid A is rewritten to B when ret
                // holds A→B. Machines pointing at UUIDs absent from ret keep their value.
                foreach (var item in structureToPatch.Machines) {
                    if (item.StructureGuid == structurePair.Key) {
                        item.StructureGuid = structurePair.Value;
                    }
                }
            }

            // Only the machine transitions are returned; the structure map in ret is not passed
            // back to the caller.
            return ReplaceRoot(structureToPatch.Machines, newMachineRoot);
        }

        /// <summary>
        /// Re-keys a tree stored as a flat list: the old root is swapped for newRoot and every
        /// other item gets a new CurrentUuid, a new BaseUuid and, where possible, a remapped
        /// ParentGuid. Example: [R(uuid r), C(uuid c, parent r)] with newRoot N(uuid n) gives map
        /// {c→x, r→n}, C becomes (uuid x, parent n) and the list ends as [C, N].
        /// </summary>
        public static Dictionary<Guid, Guid> ReplaceRoot<T>(List<T> itemList, T newRoot) where T : NhBaseUuidEntity,
            IParentSearchable, IActiveSearchable, INhNameEntity {
            var uuidTransitions = new Dictionary<Guid, Guid>();
            // GetRootItem picks the first item with no parent that is active and not named
            // "Virtual Root"; with no such item the call fails here before the list is changed.
            var oldRoot = GetRootItem(itemList);
            if (oldRoot == null) {
                throw new NullReferenceException("Cannot find root item");
            }

            // The old root leaves the list first so the loop below gives it no fresh Guid; its
            // mapping to newRoot is added separately.
            itemList.Remove(oldRoot);

            // Create a replacement Guid for each item except root
            foreach (var item in itemList) {
                // Dictionary.Add throws ArgumentException on a repeated key, so the remaining
                // items must have distinct CurrentUuids, none equal to the old root's; if it
                // throws partway, the old root has already been removed from the list.
                uuidTransitions.Add(item.CurrentUuid, Guid.NewGuid());
            }

            // Replace old root with new one
            uuidTransitions.Add(oldRoot.CurrentUuid, newRoot.CurrentUuid);

            // Replace UUID for each item
            foreach (var item in itemList) {
                // Items without a parent, such as a virtual root or an inactive root, keep a null
                // ParentGuid; children of the old root receive newRoot's UUID as their parent.
                if (item.ParentGuid != null) {
                    // Replace parent Uuid only if it's on the list
                    item.ParentGuid = uuidTransitions.ContainsKey(item.ParentGuid.Value)
                        ? uuidTransitions[item.ParentGuid.Value]
                        : item.ParentGuid;
                }

                // Every remaining item is a key in uuidTransitions, so this lookup cannot miss;
                // BaseUuid is replaced too but is not recorded in the returned map.
                item.CurrentUuid = uuidTransitions[item.CurrentUuid];
                item.BaseUuid = Guid.NewGuid();
            }

            // Add root after the others have been processed to avoid duplicated UUIDs
            itemList.Add(newRoot);

            // The map includes the old root→new root entry, so callers can repoint references to
            // any item of the old tree.
            return uuidTransitions;
        }

        /// <summary>
        /// Each entity is handed with the container to the patcher for its type, going through
        /// device-machine maps, external sources, bearing maps, machines and then structures.
        /// </summary>
        public override void PatchReferences(NhEntityContainer container) {
            foreach (var item in DeviceMachineMaps) {
                NhDeviceMachineMapRefPatcher.SetReferences(item, container);
            }

            foreach (var item in ExternalSources) {
                NhExternalSourceRefPatcher.SetReferences(item, container);
            }

            foreach (var item in MachineBearingMaps) {
                NhMachineBearingMapRefPatcher.SetReferences(item, container);
            }

            foreach (var item in Machines) {
                NhMachineRefPatcher.SetReferences(item, container);
            }

            foreach (var item in Structures) {
                NhStructureRefPatcher.SetReferences(item, container);
            }
        }

        /// <summary>
        /// Entities are added as they are, in the same type order PatchReferences uses.
        /// </summary>
        public override void FillContainer(NhEntityContainer container) {
            foreach (var item in DeviceMachineMaps) {
                container.Add(item);
            }

            foreach (var item in ExternalSources) {
                container.Add(item);
            }

            foreach (var item in MachineBearingMaps) {
                container.Add(item);
            }

            foreach (var item in Machines) {
                container.Add(item);
            }

            foreach (var item in Structures) {
                container.Add(item);
            }
        }

        /// <summary>
        /// Returns null when no machine qualifies as root.
        /// </summary>
        public NhMachine GetMachineRoot() {
            return GetRootItem(Machines);
        }

        /// <summary>
        /// Returns null when no structure qualifies as root.
        /// </summary>
        public NhStructure GetStructureRoot() {
            return GetRootItem(Structures);
        }

        /// <summary>
        /// A null sequence or no matching item yields default(T), which is null for these entity
        /// classes; the "Virtual Root" test is a case-sensitive substring match.
        /// </summary>
        internal static T GetRootItem<T>(IEnumerable<T> structure)
            where T : NhBaseEntity, IBaseUuidSearchable, IParentSearchable, IActiveSearchable, INhNameEntity {
            if (structure != null) {
                foreach (var item in structure) {
                    if (item.ParentGuid == null && item.Active && !item.Name.Contains("Virtual Root")) {
                        return item;
                    }
                }
            }

            return default(T);
        }

        /// <summary>
        /// A freshly created XmlReader sits on no node, so the loop reads forward until it stands
        /// on an element whose name is not "xml" in any casing, or until the stream ends.
        /// </summary>
        public override void FromXml(Stream stream) {
            var reader = XmlReader.Create(stream);
            // Jump over XML processing instructions and DTDs  
            while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) {
                reader.Read();
            }

            FromXml(reader);
        }

        /// <summary>
        /// Expects the reader on this type's start element; an empty or non-element node makes the
        /// call a no-op. elementName is kept to recognise this element's own end tag.
        /// </summary>
        public override void FromXml(XmlReader reader) {
            var helper = new XmlNameHelper(typeof(NhMachineStructureReadWriteType));

            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
                var nextFrameworkName = reader.LocalName;
                var strValue = String.Empty;

                var elementName = reader.LocalName;
                var propertyName = String.Empty;
                Type valueType = null;
                try {
                    // Jump to first inner value 
                    reader.Read();

                    // Whitespace between the start tag and the first child is skipped so the loop
                    // starts on real content.
                    while (reader.NodeType == XmlNodeType.Whitespace) {
                        reader.Read();
                    }

                    // A loop that reaches end of file without meeting the closing tag simply ends
                    // and keeps whatever was read so far.
                    while (!reader.EOF) {
                        if (reader.NodeType == XmlNodeType.Element) {
                            // Empty child elements of any name, including unknown ones, are
                            // stepped over by the else branch below and never reach the name
                            // dispatch.
                            if (!reader.IsEmptyElement) {
                                nextFrameworkName = reader.LocalName;

                                // helper.IsProperty compares the element name against the names
                                // declared for the property through XmlName; the entity's FromXml
                                // receives the reader positioned on that child element.
                                if (helper.IsProperty("DeviceMachineMaps", nextFrameworkName)) {
                                    var newDeviceMachineMaps = new NhDeviceMachineMap();
                                    newDeviceMachineMaps.FromXml(reader);
                                    if (newDeviceMachineMaps != null) {
                                        // A list that a setter left null is recreated before the
                                        // first entry is added.
                                        if (DeviceMachineMaps == null) {
                                            DeviceMachineMaps = new List<NhDeviceMachineMap>();
                                        }

                                        DeviceMachineMaps.Add(newDeviceMachineMaps);
                                    }
                                } 
                                else if (helper.IsProperty("ExternalSources", nextFrameworkName)) {
                                    var newExternalSources = new NhExternalSource();
                                    newExternalSources.FromXml(reader);
                                    if (newExternalSources != null) {
                                        if (ExternalSources == null) {
                                            ExternalSources = new List<NhExternalSource>();
                                        }

                                        ExternalSources.Add(newExternalSources);
                                    }
                                } 
                                else if (helper.IsProperty("MachineBearingMaps", nextFrameworkName)) {
                                    var newMachineBearingMaps = new NhMachineBearingMap();
                                    newMachineBearingMaps.FromXml(reader);
                                    if (newMachineBearingMaps != null) {
                                        if (MachineBearingMaps == null) {
                                            MachineBearingMaps = new List<NhMachineBearingMap>();
                                        }

                                        MachineBearingMaps.Add(newMachineBearingMaps);
                                    }
                                } 
                                else if (helper.IsProperty("Machines", nextFrameworkName)) {
                                    var newMachines = new NhMachine();
                                    newMachines.FromXml(reader);
                                    if (newMachines != null) {
                                        if (Machines == null) {
                                            Machines = new List<NhMachine>();
                                        }

                                        Machines.Add(newMachines);
                                    }
                                } 
                                else if (helper.IsProperty("Structures", nextFrameworkName)) {
                                    var newStructures = new NhStructure();
                                    newStructures.FromXml(reader);
                                    if (newStructures != null) {
                                        if (Structures == null) {
                                            Structures = new List<NhStructure>();
                                        }

                                        Structures.Add(newStructures);
                                    }
                                } 
                                else if (helper.IsProperty("Version", nextFrameworkName)) {
                                    propertyName = "Version";
                                    valueType = typeof(string);
                                    // ReadElementContentAsString reads the text and moves the
                                    // reader past the Version end tag; propertyName and valueType
                                    // are set first so a failure here is reported with them.
                                    strValue = reader.ReadElementContentAsString();
                                    Version = strValue;
                                } 
                                else {
                                    // An unknown non-empty child stops reading with a TagNotFound
                                    // error naming both the outer and the unexpected element.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType(), elementName, nextFrameworkName, "", null, "", null);
                                }
                            }
                            else
                                reader.Read();
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == elementName) {
                            // The reader is left on this element's end tag.
                            return;
                        }
                        else {
                            if (reader.EOF) {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhMachineStructureReadWriteType reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception ex) {
                    // NhXmlReaderExceptions, including ones raised by child entities, pass through
                    // unchanged; any other error is wrapped as InvalidCast with the outer element,
                    // last child name, last read value and, for Version, the property name and
                    // type.
                    if (ex is NhXmlReaderException) {
                        throw;
                    }
                    else {
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(),
                            elementName, nextFrameworkName, strValue, ex, propertyName, valueType);
                    }
                }
            }
        }

        /// <summary>
        /// Produces a complete document string: declaration, a root element named by
        /// GetXmlClassname, the children from ToXml(writer) and Version.
        /// </summary>
        public override string ToXml() {
            var helper = new XmlNameHelper(typeof(NhMachineStructureReadWriteType));
            var xmlClassName = helper.GetXmlClassname();

            // Without an XML class name there is no root element to write, so serialization stops
            // here.
            if (string.IsNullOrWhiteSpace(xmlClassName)) {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var sb = new System.Text.StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                // XmlWriter writes a processing instruction named "xml" as the XML declaration.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(helper.GetXmlClassname()); 
                // Version is overwritten with the current version before writing, so calling ToXml
                // also changes this object's Version.
                Version = GetCurrentVersion();
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // The builder is read only after the using block disposes the writer, which flushes
            // any buffered output into it.
            string xmlString = sb.ToString();

            if (string.IsNullOrWhiteSpace(xmlString)) {
                return null;
            }

            return xmlString;
        }

        /// <summary>
        /// Writes only the children; the caller must have opened the enclosing element and must
        /// close it afterwards, as ToXml() does.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) {
            if (nameHelper == null) {
                nameHelper = new XmlNameHelper(typeof(NhMachineStructureReadWriteType));
            }

            if (DeviceMachineMaps != null) {
                foreach (var deviceMachineMap in DeviceMachineMaps) {
                    if (deviceMachineMap != null) {
                        // The wrapper names are the list names FromXml dispatches on, so the
                        // output can be read back; null entries are skipped rather than written as
                        // empty elements.
                        writer.WriteStartElement("DeviceMachineMaps");
                        deviceMachineMap.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if (ExternalSources != null) {
                foreach (var externalSource in ExternalSources) {
                    if (externalSource != null) {
                        writer.WriteStartElement("ExternalSources");
                        externalSource.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if (MachineBearingMaps != null) {
                foreach (var machineBearingMap in MachineBearingMaps) {
                    if (machineBearingMap != null) {
                        writer.WriteStartElement("MachineBearingMaps");
                        machineBearingMap.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if (Machines != null) {
                foreach (var machine in Machines) {
                    if (machine != null) {
                        writer.WriteStartElement("Machines");
                        machine.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if (Structures != null) {
                foreach (var structure in Structures) {
                    if (structure != null) {
                        writer.WriteStartElement("Structures");
                        structure.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            // Version is always written, last, after all lists.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }
    }
}
