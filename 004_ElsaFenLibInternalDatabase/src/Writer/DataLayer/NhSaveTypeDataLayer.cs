using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using NHibernate;

namespace ElsaFen.LibInternal.Database.Writer.DataLayer
{
    /// <summary>
    /// Implements IBaseWriterDataLayer over plain lists, so writer code can run without an
    /// NHibernate session.
    /// </summary>
    public class NhSaveTypeDataLayer : IBaseWriterDataLayer
    {
        /// <summary>
        /// Keys are concrete entity types. Each value holds the backing lists for that type in
        /// registration order, and Save appends new entities to the first one.
        /// </summary>
        private readonly Dictionary<System.Type, IList<System.Collections.IList>> objectMappings =
            new Dictionary<System.Type, IList<System.Collections.IList>>();

        private NhConfigurationSaveType configSaveType;
        public ImportDataType ImportDataType { get; set; }

        /// <summary>
        /// The setter fills objectMappings from whichever sections of the value are non-null, and
        /// the value itself must not be null. The Configuration block runs first, so when both
        /// sections are present, Configuration.Bearings and Configuration.ExternalSources sit at
        /// index 0 and receive saved bearings and external sources.
        /// </summary>
        public NhConfigurationSaveType ConfigSaveType
        {
            get
            {
                return configSaveType;
            }
            set
            {
                configSaveType = value;

                // Each key is added with Dictionary.Add, so assigning the property a second time
                // on the same instance throws ArgumentException at the first key already present.
                if (configSaveType.Configuration != null)
                {
                    objectMappings.Add(typeof(NhExternalSource), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.ExternalSources
                    });
                    objectMappings.Add(typeof(NhExternalDevice), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.ExternalDevices
                    });
                    objectMappings.Add(typeof(NhExternalOutput), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.ExternalOutput
                    });

                    objectMappings.Add(typeof(NhBearing), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.Bearings
                    });

                    objectMappings.Add(typeof(NhCharacteristicValueConfig), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.CharacteristicValueConfigs
                    });
                    objectMappings.Add(typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap),
                        new List<System.Collections.IList>
                        {
                            ConfigSaveType.Configuration.CharacteristicValueConfigCharacteristicValueConfigMaps
                        });
                    objectMappings.Add(typeof(NhJobConfig), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.JobConfigs
                    });
                    objectMappings.Add(typeof(NhSensor), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.Sensors
                    });
                    objectMappings.Add(typeof(NhMeasuringPoint), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.MeasuringPoints
                    });
                    objectMappings.Add(typeof(NhInputConfig), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.InputConfigs
                    });
                    objectMappings.Add(typeof(NhLogicalInputChannelType), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.LogicalInputChannelTypes
                    });
                    objectMappings.Add(typeof(NhLogicalInputChannel), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.LogicalInputChannels
                    });
                    objectMappings.Add(typeof(NhMeasurementConfig), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.MeasurementConfigs
                    });
                    objectMappings.Add(typeof(NhCharacteristicValueConfigMeasurementConfigMap),
                        new List<System.Collections.IList>
                        {
                            ConfigSaveType.Configuration.CharacteristicValueConfigMeasurementConfigMaps
                        });
                    objectMappings.Add(typeof(NhTrigger), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.Triggers
                    });
                    objectMappings.Add(typeof(NhJobConfigTriggerMap), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.JobConfigTriggerMaps
                    });
                    objectMappings.Add(typeof(NhValidator), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.Validators
                    });
                    objectMappings.Add(typeof(NhJobConfigValidatorMap), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.JobConfigValidatorMaps
                    });
                    objectMappings.Add(typeof(NhTemplateCharacteristicValueConfigMap),
                        new List<System.Collections.IList>
                        {
                            ConfigSaveType.Configuration.TemplateCharacteristicValueConfigMaps
                        });
                    objectMappings.Add(typeof(NhOutputConfig), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Configuration.OutputConfigs
                    });

                }

                // Feature entities (channels, devices, modules and their types, filter configs,
                // remote settings) get one backing list each.
                if (ConfigSaveType.Features != null)
                {
                    objectMappings.Add(typeof(NhChannel), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.Channels
                    });
                    objectMappings.Add(typeof(NhChannelType), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.ChannelTypes
                    });
                    objectMappings.Add(typeof(NhDevice), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.Devices
                    });
                    objectMappings.Add(typeof(NhDeviceType), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.DeviceTypes
                    });
                    objectMappings.Add(typeof(NhFilterConfig), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.FilterConfigs
                    });
                    objectMappings.Add(typeof(NhModule), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.Modules
                    });
                    objectMappings.Add(typeof(NhRemoteSetting), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Features.RemoteSettings
                    });
                }

                // AlarmMaps is itself the list, unlike the other sections, which expose their
                // lists as properties.
                if (ConfigSaveType.AlarmMaps != null)
                {
                    objectMappings.Add(typeof(NhAlarmMap), new List<System.Collections.IList>
                    {
                        ConfigSaveType.AlarmMaps
                    });
                }

                if (ConfigSaveType.Bearings != null)
                {
                    // Configuration may already have registered NhBearing, and a second Add would
                    // throw. In that case the bearing-catalogue list is appended as a second
                    // source. For example, with both sections set, NhBearing maps to
                    // [Configuration.Bearings, Bearings.Bearings].
                    if (objectMappings.ContainsKey(typeof(NhBearing)))
                    {
                        objectMappings[typeof(NhBearing)].Add(ConfigSaveType.Bearings.Bearings);
                    }
                    else
                    {
                        objectMappings.Add(typeof(NhBearing), new List<System.Collections.IList>
                        {
                            ConfigSaveType.Bearings.Bearings
                        });
                    }
                    objectMappings.Add(typeof(NhBearingManufacturer), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Bearings.Manufacturers
                    });
                }

                // User groups, users, action catalog entries and their group-action maps are each
                // registered under their own type.
                if (ConfigSaveType.Users != null)
                {
                    objectMappings.Add(typeof(NhUserGroup), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Users.UserGroups
                    });
                    objectMappings.Add(typeof(NhUser), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Users.Users
                    });
                    objectMappings.Add(typeof(NhActionCatalog), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Users.Actions
                    });
                    objectMappings.Add(typeof(NhUserGroupActionCatalogMap), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Users.UserGroupActionMaps
                    });
                }

                if (ConfigSaveType.MachineStructure != null)
                {
                    objectMappings.Add(typeof(NhStructure), new List<System.Collections.IList>
                    {
                        ConfigSaveType.MachineStructure.Structures
                    });

                    // External sources can come from both Configuration and MachineStructure, so
                    // the second list is appended under the existing key rather than added anew.
                    if (objectMappings.ContainsKey(typeof(NhExternalSource)))
                    {
                        objectMappings[typeof(NhExternalSource)].Add(ConfigSaveType.MachineStructure.ExternalSources);
                    }
                    else
                    {
                        objectMappings.Add(typeof(NhExternalSource), new List<System.Collections.IList>
                        {
                            ConfigSaveType.MachineStructure.ExternalSources
                        });
                    }

                    objectMappings.Add(typeof(NhMachine), new List<System.Collections.IList>
                    {
                        ConfigSaveType.MachineStructure.Machines
                    });
                    objectMappings.Add(typeof(NhMachineBearingMap), new List<System.Collections.IList>
                    {
                        ConfigSaveType.MachineStructure.MachineBearingMaps
                    });
                    // Handled like the other shared types: append if the key already exists,
                    // otherwise create the entry.
                    if (objectMappings.ContainsKey(typeof(NhDeviceMachineMap)))
                    {
                        objectMappings[typeof(NhDeviceMachineMap)].Add(ConfigSaveType.MachineStructure.DeviceMachineMaps);
                    }
                    else
                    {
                        objectMappings.Add(typeof(NhDeviceMachineMap), new List<System.Collections.IList>
                        {
                            ConfigSaveType.MachineStructure.DeviceMachineMaps
                        });
                    }
                }

                if (ConfigSaveType.Templates != null)
                {
                    objectMappings.Add(typeof(NhTemplate), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Templates.Templates
                    });
                    objectMappings.Add(typeof(NhTemplateTemplateMap), new List<System.Collections.IList>
                    {
                        ConfigSaveType.Templates.TemplateTemplateMaps
                    });
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty list, so callers of this list overload must handle null.
        /// </summary>
        public List<T> LoadEntities<T>(IList<NhRelationalObject> criteriaProperties,
            NhSortOrder sortOrder = NhSortOrder.Unspecified, string orderBy = null) where T : NhCurrentUuidEntity, new()
        {
            return null;
        }

        /// <summary>
        /// No NHibernate transaction exists for in-memory lists, so this returns null, and
        /// EndTransaction and Flush below have nothing to complete.
        /// </summary>
        public ITransaction BeginTransaction()
        {
            return null;
        }

        public void EndTransaction()
        {
        }

        public void Flush()
        {
        }

        /// <summary>
        /// There is no session, so no connection string is available and the empty string is
        /// returned.
        /// </summary>
        public string GetCurerrentSessionConnectionString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Scans the backing lists of typeof(T) in order and returns the first entity whose
        /// properties match every criterion. If the type is unmapped or nothing matches, it returns
        /// default(T).
        /// </summary>
        public T LoadEntity<T>(Dictionary<string, object> criteriaProperties, NhSortOrder sortOrder = NhSortOrder.Unspecified,
            string orderBy = null)
            where T : NhCurrentUuidEntity, new()
        {
            if (objectMappings.ContainsKey(typeof(T)))
            {
                NhCompareObjectContent compObj = new NhCompareObjectContent();
                foreach (System.Collections.IList list in objectMappings[typeof(T)])
                {
                    // The foreach casts each element of the non-generic list to T, so an element
                    // of another type throws InvalidCastException.
                    foreach (T ent in list)
                    {
                        if (compObj.CompareEntityByProperties(ent, criteriaProperties))
                        {
                            return ent;
                        }
                    }
                }
            }

            return default(T);
        }

        /// <summary>
        /// Collects the requested properties from every matching entity into one dictionary. Dotted
        /// names such as "Device.Name" are followed through nested objects by GetProperty.
        /// </summary>
        public Dictionary<string, object> LoadProperty<T>(Dictionary<string, object> criteriaProperties,
            IList<string> loadProperties)
            where T : NhCurrentUuidEntity, new()
        {
            Dictionary<string, object> loadedProperties = new Dictionary<string, object>();
            if (objectMappings.ContainsKey(typeof(T)))
            {
                NhCompareObjectContent compObj = new NhCompareObjectContent();
                foreach (System.Collections.IList list in objectMappings[typeof(T)])
                {
                    foreach (T ent in list)
                    {
                        if (compObj.CompareEntityByProperties(ent, criteriaProperties))
                        {
                            foreach (string prop in loadProperties)
                            {
                                object propValue = GetProperty(ent, prop);
                                // Null values are left out, so a missing key means null or
                                // unreadable, not absent from the request.
                                if (propValue != null)
                                {
                                    // Dictionary.Add throws if two matching entities both supply a
                                    // non-null value for the same property name.
                                    loadedProperties.Add(prop, propValue);
                                }
                            }
                        }
                    }
                }
            }

            return loadedProperties;
        }

        /// <summary>
        /// No buffering is kept here, so IsBuffered and IsBufferedMap always report false and
        /// BufferMap records nothing.
        /// </summary>
        public bool IsBuffered(NhCurrentUuidEntity entity)
        {
            return false;
        }

        public void BufferMap(NhCurrentUuidEntity entity)
        {
        }

        public bool IsBufferedMap(NhCurrentUuidEntity entity)
        {
            return false;
        }

        /// <summary>
        /// Like LoadEntity but keeps every match, in list order, and returns an empty list when the
        /// type is unmapped or nothing matches.
        /// </summary>
        public List<T> LoadEntityList<T>(Dictionary<string, object> criteriaProperties)
            where T : NhCurrentUuidEntity, new()
        {
            List<T> loadEntityList = new List<T>();
            if (objectMappings.ContainsKey(typeof(T)))
            {
                NhCompareObjectContent compObj = new NhCompareObjectContent();
                foreach (System.Collections.IList list in objectMappings[typeof(T)])
                {
                    foreach (T ent in list)
                    {
                        if (compObj.CompareEntityByProperties(ent, criteriaProperties))
                        {
                            loadEntityList.Add(ent);
                        }
                    }
                }
            }

            return loadEntityList;
        }

        /// <summary>
        /// Turns each relational criterion into a PropertyName-to-Value entry so the same equality
        /// comparer as the dictionary-based loads can be used. Two criteria with the same
        /// PropertyName make Dictionary.Add throw.
        /// </summary>
        public long NumberOfEntities<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new()
        {
            Dictionary<string, object> compProperties= new Dictionary<string, object>();
            foreach (NhRelationalObject relCriteria in criteriaProperties)
            {
                compProperties.Add(relCriteria.PropertyName, relCriteria.Value);
            }

            // Counted as int and widened to long on return.
            int numberOfEntities = 0;
            if (objectMappings.ContainsKey(typeof(T)))
            {
                NhCompareObjectContent compObj = new NhCompareObjectContent();
                foreach (System.Collections.IList list in objectMappings[typeof(T)])
                {
                    foreach (T ent in list)
                    {
                        if (compObj.CompareEntityByProperties(ent, compProperties))
                        {
                            numberOfEntities += 1;
                        }
                    }
                }
            }

            return numberOfEntities;
        }

        /// <summary>
        /// True when at least one entity of type T matches all criteria. This runs a full count
        /// rather than stopping at the first match.
        /// </summary>
        public bool Exists<T>(IList<NhRelationalObject> criteriaProperties) where T : NhCurrentUuidEntity, new()
        {
            return (NumberOfEntities<T>(criteriaProperties) != 0);
        }

        /// <summary>
        /// Replaces by CurrentUuid: every stored entity of the same runtime type with an equal uuid
        /// is removed, then the given entity is appended to the first backing list. The type must
        /// already be mapped, or the indexer throws KeyNotFoundException. Example: saving a bearing
        /// with uuid U removes U from both Configuration.Bearings and Bearings.Bearings, then adds
        /// it to Configuration.Bearings.
        /// </summary>
        public void Save<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            List<object> deleteObjs = new List<object>();
            // Uses entity.GetType() rather than typeof(T), so a derived instance is stored under
            // its own concrete type's key.
            foreach (System.Collections.IList list in objectMappings[entity.GetType()])
            {
                foreach (NhCurrentUuidEntity nhEntity in list)
                {
                    if (nhEntity.CurrentUuid == entity.CurrentUuid)
                    {
                        deleteObjs.Add(nhEntity);
                    }
                }
            }

            // Removal runs in a second pass because changing a list while a foreach enumerates it
            // would throw InvalidOperationException.
            foreach (object deleteObj in deleteObjs)
            {
                foreach (System.Collections.IList list in objectMappings[entity.GetType()])
                {
                    if (list.Contains(deleteObj))
                    {
                        list.Remove(deleteObj);
                    }
                }
            }
            // Appending to index 0 means a replaced entity can move from a later source list to
            // the first one.
            objectMappings[entity.GetType()][0].Add(entity);
        }

        /// <summary>
        /// Insert, InsertWithoutFlush and Update(entity) all use Save's replace-by-uuid behaviour.
        /// The generateId flag has no effect here.
        /// </summary>
        public void Insert<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            Save(entity);
        }

        public void InsertWithoutFlush<T>(T entity, bool generateId = true) where T : NhCurrentUuidEntity, new()
        {
            Save(entity);
        }

        public void Update<T>(T entity) where T : NhCurrentUuidEntity, new()
        {
            Save(entity);
        }

        /// <summary>
        /// Entities live only in the lists, so there is no session cache to evict from.
        /// </summary>
        public void Evict(NhCurrentUuidEntity entity)
        {
        }

        /// <summary>
        /// Sets the listed properties on every entity of type T that matches whereProperties,
        /// changing the stored objects in place.
        /// </summary>
        public void Update<T>(Dictionary<string, object> updateProperties, Dictionary<string, object> whereProperties)
            where T : NhCurrentUuidEntity, new()
        {
            if (objectMappings.ContainsKey(typeof(T)))
            {
                NhCompareObjectContent compObj = new NhCompareObjectContent();
                foreach (System.Collections.IList list in objectMappings[typeof(T)])
                {
                    foreach (T ent in list)
                    {
                        if (compObj.CompareEntityByProperties(ent, whereProperties))
                        {
                            foreach (KeyValuePair<string, object> keyValuePair in updateProperties)
                            {
                                // Entries with null values are skipped, so this overload cannot
                                // clear a property to null.
                                if (keyValuePair.Value != null)
                                {
                                    object o = ent;
                                    // The null-conditional on GetProperty means an unknown
                                    // property name is silently ignored. A value of the wrong type
                                    // makes SetValue throw ArgumentException.
                                    o?.GetType().GetProperty(keyValuePair.Key)?.SetValue(ent, keyValuePair.Value);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This overload changes nothing. Only the dictionary-based Update above edits stored
        /// entities.
        /// </summary>
        public void Update<T>(Dictionary<string, object> updateProperties, IList<NhRelationalObject> whereProperties) where T : NhCurrentUuidEntity, new()
        {
        }

        /// <summary>
        /// Log calls are discarded, and neither the message nor the exception is recorded.
        /// </summary>
        public void LogEx(string errorMessage, System.Exception ex)
        {

        }

        public void LogMessage(LoggerLevels loggerLevel, object message)
        {

        }

        public void PatchPrimaryKey(NhCurrentUuidEntity data)
        {
        }

        /// <summary>
        /// Reads a property by name, following a dotted path one segment at a time through
        /// recursion. It returns null when any step is null or the property does not exist.
        /// </summary>
        protected object GetProperty(object obj, string s)
        {
            // The limit of 2 splits only at the first dot. For example, "Machine.Structure.Name"
            // becomes ["Machine", "Structure.Name"], and the remainder is resolved by the
            // recursive call.
            string[] p = s.Split(new[] {'.'}, 2);
            if (p.Length == 1)
            {
                try
                {
                    // Only this final read is wrapped in try/catch, so a getter that throws yields
                    // null here.
                    return obj?.GetType().GetProperty(p[0])?.GetValue(obj, null);
                }
                catch
                {
                    return null;
                }
            }

            if (p.Length == 2)
            {
                // Reading an intermediate segment is outside the try, so an exception thrown by
                // that getter propagates to the caller.
                object tmp = obj.GetType().GetProperty(p[0])?.GetValue(obj, null);
                if (tmp != null)
                {
                    return GetProperty(tmp, p[1]);
                }
            }

            // Reached when an intermediate value is null or the first segment names no property.
            return null;
        }
    }
}
