/*
 * Holds a saved configuration as one object made of sections (configuration, features, alarm maps,
 * bearings, users, machine structure, templates) plus Version and WriterVersion. It converts that
 * object to and from XML by hand with XmlReader and XmlWriter. FromXml walks the root's child
 * elements and hands each section element to a fresh section object's own FromXml, while ToXml
 * stamps the current version and writes each present section in a fixed order. FillContainer adds
 * the sections' entities to an NhEntityContainer, and PatchReferences lets each section resolve
 * its references against a container. RemoveInactiveParts prunes entries whose Active flag is
 * false, and the lookup methods forward to the Configuration section.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// Root type of a saved configuration file. The XmlName attribute gives two names for the
    /// class. ToXml takes the root element name from XmlNameHelper.GetXmlClassname for this type
    /// and throws when that name is blank.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("NhConfigurationSaveType", "MaConfigurationSaveType")]
    // ReSharper disable once InconsistentNaming
    public class NhConfigurationSaveType : NhBaseReadWriteType
    {
        /// <summary>
        /// A new instance stamps Version with the version of the assembly that contains this code
        /// and starts with an empty alarm map list, so PatchReferences and FillContainer can loop
        /// over AlarmMaps on a fresh object. Every other section stays null until it is set or read
        /// from XML.
        /// </summary>
        public NhConfigurationSaveType()
        {
            // Assembly.GetExecutingAssembly returns the assembly holding this class, not the
            // calling application, so the stamped value follows this library's build.
            var assembly = Assembly.GetExecutingAssembly().GetName().Version;
            Version = assembly.Major.ToString(CultureInfo.InvariantCulture) + "." + assembly.Minor.ToString(CultureInfo.InvariantCulture);
            AlarmMaps = new List<NhAlarmMap>();
        }

        /// <summary>
        /// Inside this class, only FromXml assigns this. ToXml writes it back unchanged, unlike
        /// Version, which ToXml overwrites.
        /// </summary>
        [XmlName("WriterVersion")]
        [XmlElement("WriterVersion")]
        public string WriterVersion { get; set; }

        [XmlName("Configuration")]
        [XmlElement("Configuration")]
        public NhConfigurationReadWriteType Configuration { get; set; }

        [XmlName("Features")]
        [XmlElement("Features")]
        public NhFeaturesReadWriteType Features { get; set; }

        /// <summary>
        /// Unlike the other sections, alarm maps are a list with one XML element per map. FromXml
        /// appends to this list, so reading into an object that already holds maps keeps the old
        /// ones.
        /// </summary>
        [XmlName("AlarmMaps")]
        [XmlElement("AlarmMaps")]
        public List<NhAlarmMap> AlarmMaps { get; set; }

        [XmlName("Bearings")]
        [XmlElement("Bearings")]
        public NhBearingReadWriteType Bearings { get; set; }

        [XmlName("Users")]
        [XmlElement("Users")]
        public NhUsersReadWriteType Users { get; set; }

        /// <summary>
        /// The XmlName attribute lists a second spelling, while ToXml always writes the element as
        /// MachineStructure.
        /// </summary>
        [XmlName("MachineStructure", "MachineStructures")]
        [XmlElement("MachineStructure")]
        public NhMachineStructureReadWriteType MachineStructure { get; set; }

        /// <summary>
        /// ToXml writes this section under the element name Template, the first name in the XmlName
        /// attribute, even though the XmlElement attribute says Templates. FromXml finds the
        /// section through XmlNameHelper.IsProperty with the property name.
        /// </summary>
        [XmlName("Template", "Templates")]
        [XmlElement("Templates")] 
        public NhTemplatesReadWriteType Templates { get; set; }

        /// <summary>
        /// Forwards to the Configuration section and returns null when no Configuration has been
        /// set or read.
        /// </summary>
        public NhLogicalInputChannel GetLogicalInputChannelByItsCurrentUuid(Guid logicalInputChannelCurrentUuid)
        {
            return Configuration?.GetLogicalInputChannelByItsCurrentUuid(logicalInputChannelCurrentUuid);
        }

        /// <summary>
        /// As with the other lookups, a missing Configuration yields null rather than an empty
        /// list, so callers must check for null before enumerating.
        /// </summary>
        public List<NhMeasurementConfig> GetMeasurementConfigByCharacValueCurrentUuid(Guid characteristicValueConfigCurrentUuid)
        {
            return Configuration?.GetMeasurementConfigByCharacValueCurrentUuid(characteristicValueConfigCurrentUuid);
        }

        public List<NhCharacteristicValueConfig> GetCharacValueByMeasurementConfigCurrentUuid(Guid measurementConfigCurrentUuid)
        {
            return Configuration?.GetCharacValueByMeasurementConfigCurrentUuid(measurementConfigCurrentUuid);
        }

        /// <summary>
        /// Each present section resolves its own references against the container, and null
        /// sections are skipped. AlarmMaps has no null guard here, so it must be non-null; that
        /// holds after construction unless the property is later set to null.
        /// </summary>
        public override void PatchReferences(NhEntityContainer container)
        {
            Bearings?.PatchReferences(container);
            Configuration?.PatchReferences(container);
            Features?.PatchReferences(container);
            MachineStructure?.PatchReferences(container);
            Templates?.PatchReferences(container);
            Users?.PatchReferences(container);
            foreach (var alarmMap in AlarmMaps)
            {
                // Alarm maps are patched one at a time through NhAlarmMapRefPatcher rather than
                // through a section object.
                NhAlarmMapRefPatcher.SetReferences(alarmMap, container);
            }
        }

        /// <summary>
        /// Pushes the entities of each present section into the container, then each alarm map
        /// individually, and finally copies Version into the container's FirmwareVersion. The
        /// copied Version is whatever the object holds at this point: the assembly version after
        /// construction, the file's value after FromXml, or the GetCurrentVersion value after
        /// ToXml.
        /// </summary>
        public override void FillContainer(NhEntityContainer container)
        {
            Bearings?.FillContainer(container);
            Configuration?.FillContainer(container);
            Features?.FillContainer(container);
            MachineStructure?.FillContainer(container);
            Templates?.FillContainer(container);
            Users?.FillContainer(container);
            // Alarm maps are added to the container directly as entities, so an empty list adds
            // nothing, and a null list throws here just as in PatchReferences.
            foreach (var alarmMap in AlarmMaps)
            {
                container.Add(alarmMap);
            }
            container.FirmwareVersion = Version;
        }

        public NhCharacteristicValueConfig GetCharacValueByItsCurrentUuid(Guid characteristicValueConfigCurrentUuid)
        {
            return Configuration?.GetCharacValueByItsCurrentUuid(characteristicValueConfigCurrentUuid);
        }

        /// <summary>
        /// Prunes inactive entries from each present section, leaving the section objects
        /// themselves in place. Each helper walks its lists from the last index down to zero, so
        /// RemoveAt only shifts entries that were already visited. With entries [A active, B
        /// inactive, C inactive], index 2 removes C, index 1 removes B and index 0 keeps A. A
        /// forward loop would skip C after removing B.
        /// </summary>
        public void RemoveInactiveParts()
        {
            // Each helper dereferences its section without a check, so the null test must stay in
            // front of the call.
            if (AlarmMaps != null)
            {
                this.RemoveInactiveAlarmMaps();
            }
            if (Configuration != null)
            {
                this.RemoveInactiveConfiguration();
            }
            if (Bearings != null)
            {
                this.RemoveInactiveBearings();
            }
            if (Features != null)
            {
                this.RemoveInactiveFeatures();
            }
            if (MachineStructure != null)
            {
                this.RemoveInactiveMachineStructure();
            }
            if (Templates != null)
            {
                this.RemoveInactiveTemplates();
            }
            if (Users != null)
            {
                this.RemoveInactiveUsers();
            }
        }
               
       /// <summary>
       /// The Bearings section's bearing list and manufacturer list are each pruned on their own,
       /// and a null list is left as null.
       /// </summary>
       private void RemoveInactiveBearings()
       {
           if (Bearings.Bearings != null)
           {
               for (var index = Bearings.Bearings.Count - 1; index >= 0; index--)
               {
                  if (!Bearings.Bearings[index].Active)
                  {
                     Bearings.Bearings.RemoveAt(index);
                  }
               }
           }
           if (Bearings.Manufacturers != null)
           {
               for (var index = Bearings.Manufacturers.Count - 1; index >= 0; index--)
               {
                  if (!Bearings.Manufacturers[index].Active)
                  {
                     Bearings.Manufacturers.RemoveAt(index);
                  }
               }
           }
       }

       /// <summary>
       /// Each Configuration list handled here is pruned with the same backward Active filter. The
       /// lists are handled independently, so a map entry whose endpoints were removed stays in
       /// place as long as the map itself is active.
       /// </summary>
       private void RemoveInactiveConfiguration()
       {
           if (Configuration.Bearings != null)
           {
               for (var index = Configuration.Bearings.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.Bearings[index].Active)
                  {
                     Configuration.Bearings.RemoveAt(index);
                  }
               }
           }
           if (Configuration.CharacteristicValueConfigs != null)
           {
               for (var index = Configuration.CharacteristicValueConfigs.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.CharacteristicValueConfigs[index].Active)
                  {
                     Configuration.CharacteristicValueConfigs.RemoveAt(index);
                  }
               }
           }
           if (Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps != null)
           {
               for (var index = Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps[index].Active)
                  {
                     Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps.RemoveAt(index);
                  }
               }
           }
           if (Configuration.CharacteristicValueConfigMeasurementConfigMaps != null)
           {
               for (var index = Configuration.CharacteristicValueConfigMeasurementConfigMaps.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.CharacteristicValueConfigMeasurementConfigMaps[index].Active)
                  {
                     Configuration.CharacteristicValueConfigMeasurementConfigMaps.RemoveAt(index);
                  }
               }
           }
           if (Configuration.ExternalDevices != null)
           {
               for (var index = Configuration.ExternalDevices.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.ExternalDevices[index].Active)
                  {
                     Configuration.ExternalDevices.RemoveAt(index);
                  }
               }
           }
           if (Configuration.ExternalOutput != null)
           {
               for (var index = Configuration.ExternalOutput.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.ExternalOutput[index].Active)
                  {
                     Configuration.ExternalOutput.RemoveAt(index);
                  }
               }
           }
           if (Configuration.ExternalSources != null)
           {
               for (var index = Configuration.ExternalSources.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.ExternalSources[index].Active)
                  {
                     Configuration.ExternalSources.RemoveAt(index);
                  }
               }
           }
           if (Configuration.InputConfigs != null)
           {
               for (var index = Configuration.InputConfigs.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.InputConfigs[index].Active)
                  {
                     Configuration.InputConfigs.RemoveAt(index);
                  }
               }
           }
           if (Configuration.JobConfigs != null)
           {
               for (var index = Configuration.JobConfigs.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.JobConfigs[index].Active)
                  {
                     Configuration.JobConfigs.RemoveAt(index);
                  }
               }
           }
           if (Configuration.JobConfigTriggerMaps != null)
           {
               for (var index = Configuration.JobConfigTriggerMaps.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.JobConfigTriggerMaps[index].Active)
                  {
                     Configuration.JobConfigTriggerMaps.RemoveAt(index);
                  }
               }
           }
           if (Configuration.JobConfigValidatorMaps != null)
           {
               for (var index = Configuration.JobConfigValidatorMaps.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.JobConfigValidatorMaps[index].Active)
                  {
                     Configuration.JobConfigValidatorMaps.RemoveAt(index);
                  }
               }
           }
           if (Configuration.LogicalInputChannels != null)
           {
               for (var index = Configuration.LogicalInputChannels.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.LogicalInputChannels[index].Active)
                  {
                     Configuration.LogicalInputChannels.RemoveAt(index);
                  }
               }
           }
           if (Configuration.LogicalInputChannelTypes != null)
           {
               for (var index = Configuration.LogicalInputChannelTypes.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.LogicalInputChannelTypes[index].Active)
                  {
                     Configuration.LogicalInputChannelTypes.RemoveAt(index);
                  }
               }
           }
           if (Configuration.MeasurementConfigs != null)
           {
               for (var index = Configuration.MeasurementConfigs.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.MeasurementConfigs[index].Active)
                  {
                     Configuration.MeasurementConfigs.RemoveAt(index);
                  }
               }
           }
           if (Configuration.MeasuringPoints != null)
           {
               for (var index = Configuration.MeasuringPoints.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.MeasuringPoints[index].Active)
                  {
                     Configuration.MeasuringPoints.RemoveAt(index);
                  }
               }
           }
           if (Configuration.OutputConfigs != null)
           {
               for (var index = Configuration.OutputConfigs.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.OutputConfigs[index].Active)
                  {
                     Configuration.OutputConfigs.RemoveAt(index);
                  }
               }
           }
           if (Configuration.Sensors != null)
           {
               for (var index = Configuration.Sensors.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.Sensors[index].Active)
                  {
                     Configuration.Sensors.RemoveAt(index);
                  }
               }
           }
           if (Configuration.TemplateCharacteristicValueConfigMaps != null)
           {
               for (var index = Configuration.TemplateCharacteristicValueConfigMaps.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.TemplateCharacteristicValueConfigMaps[index].Active)
                  {
                     Configuration.TemplateCharacteristicValueConfigMaps.RemoveAt(index);
                  }
               }
           }
           if (Configuration.Triggers != null)
           {
               for (var index = Configuration.Triggers.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.Triggers[index].Active)
                  {
                     Configuration.Triggers.RemoveAt(index);
                  }
               }
           }
           if (Configuration.Validators != null)
           {
               for (var index = Configuration.Validators.Count - 1; index >= 0; index--)
               {
                  if (!Configuration.Validators[index].Active)
                  {
                     Configuration.Validators.RemoveAt(index);
                  }
               }
           }
       }

       /// <summary>
       /// Only the device list of the Features section is filtered.
       /// </summary>
       private void RemoveInactiveFeatures()
       {
           if (Features.Devices != null)
           {
               for (var index = Features.Devices.Count - 1; index >= 0; index--)
               {
                  if (!Features.Devices[index].Active)
                  {
                     Features.Devices.RemoveAt(index);
                  }
               }
           }
       }

       /// <summary>
       /// Machines, machine bearing maps and structures are filtered separately, so removing an
       /// inactive machine does not remove an active map that refers to it.
       /// </summary>
       private void RemoveInactiveMachineStructure()
       {
           if (MachineStructure.Machines != null)
           {
               for (var index = MachineStructure.Machines.Count - 1; index >= 0; index--)
               {
                  if (!MachineStructure.Machines[index].Active)
                  {
                     MachineStructure.Machines.RemoveAt(index);
                  }
               }
           }
           if (MachineStructure.MachineBearingMaps != null)
           {
               for (var index = MachineStructure.MachineBearingMaps.Count - 1; index >= 0; index--)
               {
                  if (!MachineStructure.MachineBearingMaps[index].Active)
                  {
                     MachineStructure.MachineBearingMaps.RemoveAt(index);
                  }
               }
           }
           if (MachineStructure.Structures != null)
           {
               for (var index = MachineStructure.Structures.Count - 1; index >= 0; index--)
               {
                  if (!MachineStructure.Structures[index].Active)
                  {
                     MachineStructure.Structures.RemoveAt(index);
                  }
               }
           }
       }

       /// <summary>
       /// Templates and template-to-template maps are filtered independently, with the same
       /// backward loop.
       /// </summary>
       private void RemoveInactiveTemplates()
       {
           if (Templates.Templates != null)
           {
               for (var index = Templates.Templates.Count - 1; index >= 0; index--)
               {
                  if (!Templates.Templates[index].Active)
                  {
                     Templates.Templates.RemoveAt(index);
                  }
               }
           }
           if (Templates.TemplateTemplateMaps != null)
           {
               for (var index = Templates.TemplateTemplateMaps.Count - 1; index >= 0; index--)
               {
                  if (!Templates.TemplateTemplateMaps[index].Active)
                  {
                     Templates.TemplateTemplateMaps.RemoveAt(index);
                  }
               }
           }
       }

       /// <summary>
       /// Only the user group action maps of the Users section are filtered here.
       /// </summary>
       private void RemoveInactiveUsers()
       {
           if (Users.UserGroupActionMaps != null)
           {
               for (var index = Users.UserGroupActionMaps.Count - 1; index >= 0; index--)
               {
                  if (!Users.UserGroupActionMaps[index].Active)
                  {
                     Users.UserGroupActionMaps.RemoveAt(index);
                  }
               }
           }
       }

       /// <summary>
       /// Alarm maps are filtered in place with the same backward loop as the section lists.
       /// </summary>
       private void RemoveInactiveAlarmMaps()
       {
           if (AlarmMaps != null)
           {
               for (var index = AlarmMaps.Count - 1; index >= 0; index--)
               {
                  if (!AlarmMaps[index].Active)
                  {
                     AlarmMaps.RemoveAt(index);
                  }
               }
            }
        }

        /// <summary>
        /// Advances the reader to the first element whose lower-cased local name is not xml, then
        /// parses from there. If the stream holds no such element, the loop stops at end of input;
        /// the element-reading overload then does nothing, because the reader is no longer on an
        /// element.
        /// </summary>
        public override void FromXml(Stream stream)
        {
            // XmlReader.Create uses default settings here, so comments and whitespace before the
            // root are not filtered out by the reader; the loop below steps over them instead.
            var reader = XmlReader.Create(stream);
            // Comparing the lower-cased name means an element called XML or Xml is passed over as
            // well.
            while (
                !(reader.NodeType == XmlNodeType.Element
                  && reader.LocalName.ToLower() != "xml")
                    && !reader.EOF)
            {
                reader.Read();
            }
            // now let the real reader do the work
            this.FromXml(reader);
        }

        /// <summary>
        /// Expects the reader to sit on the root element. An empty root such as &lt;X/&gt;, or any
        /// other node type, leaves the object unchanged. The root's name is kept as masterName, and
        /// parsing stops at its matching end tag.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhConfigurationSaveType));

            if (reader.NodeType == XmlNodeType.Element
                && !reader.IsEmptyElement)
            {
                // name follows each child element, and ctx holds the last text read. When an error
                // is wrapped below, they describe the most recent element rather than necessarily
                // the one that failed.
                string name = reader.LocalName;
                string ctx = string.Empty;
                var masterName = reader.LocalName;
                var propName = string.Empty;
                Type propertyType = null;
                try
                {
                    // Steps past the root start tag and any whitespace to the first child node.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Each matched branch continues without calling Read, relying on the child's
                    // FromXml or on ReadElementContentAsString to move the reader past that
                    // element.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Only non-empty child elements are matched. An empty one such as
                            // <Bearings/> falls through to the Read below and is skipped, so the
                            // section keeps its current value.
                            if (!reader.IsEmptyElement)
                            {
                                name = reader.LocalName;

                                // Each AlarmMaps element yields one new map appended to the list;
                                // the list is recreated first if it was set to null.
                                if (xmlHelper.IsProperty("AlarmMaps", name))
                                {
                                    var prop = new NhAlarmMap();
                                    prop.FromXml(reader);
                                    if (prop != null)
                                    {
                                        if (AlarmMaps == null)
                                        {
                                            AlarmMaps = new List<NhAlarmMap>();
                                        }

                                        AlarmMaps.Add(prop);
                                    }
                                    continue;
                                }
                                // A section element replaces the current section with a freshly
                                // read one, so if the same section appears twice, the later one
                                // wins.
                                if (xmlHelper.IsProperty("Bearings", name))
                                {
                                    Bearings = new NhBearingReadWriteType();
                                    Bearings.FromXml(reader);
                                    continue;
                                }
                                if (xmlHelper.IsProperty("Configuration", name))
                                {
                                    Configuration = new NhConfigurationReadWriteType();
                                    Configuration.FromXml(reader);
                                    continue;
                                }
                                if (xmlHelper.IsProperty("Features", name))
                                {
                                    Features = new NhFeaturesReadWriteType();
                                    Features.FromXml(reader);
                                    continue;
                                }
                                if (xmlHelper.IsProperty("MachineStructure", name))
                                {
                                    MachineStructure = new NhMachineStructureReadWriteType();
                                    MachineStructure.FromXml(reader);
                                    continue;
                                }
                                if (xmlHelper.IsProperty("Templates", name))
                                {
                                    Templates = new NhTemplatesReadWriteType();
                                    Templates.FromXml(reader);
                                    continue;
                                }
                                if (xmlHelper.IsProperty("Users", name))
                                {
                                    Users = new NhUsersReadWriteType();
                                    Users.FromXml(reader);
                                    continue;
                                }
                                // A Version read from the file overwrites the assembly version set
                                // by the constructor.
                                if (xmlHelper.IsProperty("Version", name))
                                {
                                    propName = "Version";
                                    propertyType = typeof(string);

                                    // ReadElementContentAsString returns the text and moves the
                                    // reader past the end tag. It throws if the element contains
                                    // child elements, and the catch below wraps that exception as
                                    // InvalidCast.
                                    ctx = reader.ReadElementContentAsString();
                                    Version = ctx;
                                    continue;
                                }
                                if (xmlHelper.IsProperty("WriterVersion", name))
                                {
                                    propName = "WriterVersion";
                                    propertyType = typeof(string);

                                    ctx = reader.ReadElementContentAsString();
                                    WriterVersion = ctx;
                                    continue;
                                }
                    
                                // Any non-empty child element that matches no property aborts
                                // parsing with TagNotFound, naming both the root and the offending
                                // element.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), masterName, name);
                             }
                        
                            reader.Read();
                            continue;
                            }

                        // Reaching the root's end tag ends parsing. End tags with other names,
                        // text and whitespace are stepped over by the Read below.
                        if (reader.NodeType == XmlNodeType.EndElement
                            && reader.LocalName == masterName)
                        {
                            break;
                        }

                        if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhConfigurationSaveType reached.");
                        }

                        reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    // Reader exceptions raised here or by a section's FromXml pass through
                    // unchanged, keeping their own context. Any other failure becomes InvalidCast,
                    // carrying the root name, the last element name and the last text value. If
                    // Version or WriterVersion was read, it also carries that property's name and
                    // type.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), masterName, name, ctx, ex, propName, propertyType);
                }
            }
        }

        /// <summary>
        /// Produces the whole document as a string: an XML declaration, a root element named
        /// through XmlNameHelper, and the children written by the writer overload. It first
        /// overwrites Version with GetCurrentVersion, so serializing changes the object, and the
        /// output carries the current version rather than one read from a file.
        /// </summary>
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhConfigurationSaveType));
            string xmlClassname = xmlHelper.GetXmlClassname();

            if (String.IsNullOrWhiteSpace(xmlClassname))
            {
                throw new NhXmlReaderException(GetType(), xmlClassname);
            }

            // XmlWriter.Create over a StringBuilder writes into it directly. The using block
            // disposes the writer, flushing its output before sb is read.
            var sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // A processing instruction named xml is written as the XML declaration, which has
                // to come before the root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlHelper.GetXmlClassname());

                // force current version
                Version = GetCurrentVersion();
                ToXml(writer, null);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var res = sb.ToString();
            return string.IsNullOrWhiteSpace(res) ? null : res;
        }

        /// <summary>
        /// Writes the root's child elements in a fixed order: alarm maps, then each present
        /// section, then Version and WriterVersion. Element names are fixed strings here;
        /// nameHelper is only created when none is passed.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhConfigurationSaveType));
            }

            if (AlarmMaps != null)
            {
                foreach (var prop in AlarmMaps)
                {
                    // Null entries are skipped. Each remaining map gets its own AlarmMaps element,
                    // matching the one-map-per-element reading in FromXml.
                    if (prop == null)
                    {
                        continue;
                    }

                    writer.WriteStartElement("AlarmMaps");
                    prop.ToXml(writer);
                    writer.WriteEndElement();
                }
            }
            if (Bearings != null)
            {
                writer.WriteStartElement("Bearings");
                Bearings.ToXml(writer);
                writer.WriteEndElement();
            }
            if (Configuration != null)
            {
                writer.WriteStartElement("Configuration");
                Configuration.ToXml(writer);
                writer.WriteEndElement();
            }
            if (Features != null)
            {
                writer.WriteStartElement("Features");
                Features.ToXml(writer);
                writer.WriteEndElement();
            }
            if (MachineStructure != null)
            {
                writer.WriteStartElement("MachineStructure");
                MachineStructure.ToXml(writer);
                writer.WriteEndElement();
            }
            if (Templates != null)
            {
                writer.WriteStartElement("Template");
                Templates.ToXml(writer);
                writer.WriteEndElement();
            }
            if (Users != null)
            {
                writer.WriteStartElement("Users");
                Users.ToXml(writer);
                writer.WriteEndElement();
            }
            // Version and WriterVersion are written unconditionally, so every document produced
            // here contains both elements even when all sections are absent.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
            writer.WriteStartElement("WriterVersion");
            writer.WriteValue(WriterVersion);
            writer.WriteEndElement();
        }
    }
}
