/*
 * Holds configuration entities in memory, with one dictionary per supported entity type keyed by a
 * long id and a separate Guid-to-id table for lookups by Guid. Add files an entity under its exact
 * runtime type. The generic Contains, Get and GetList methods read back the dictionary chosen by
 * their type argument. The Guid overloads first translate the Guid to an id through the table
 * given to the constructor, then search the same per-type dictionary. GetDevice reads the device
 * dictionary through a field that shares it with the type map.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.Database.SqLite.Container
{
    public class ConfigContainer
    {
        /// <summary>
        /// Maps each supported exact entity type to its own id-keyed dictionary. The key set is
        /// fixed in the constructor and never changed afterwards, so a type absent here stays
        /// unsupported for the container's lifetime.
        /// </summary>
        private readonly Dictionary<Type, Dictionary<long, NhBaseEntity>> listMapping;
        /// <summary>
        /// The same dictionary instance that is registered under NhDevice in listMapping, kept as a
        /// field so GetDevice can reach it without a type lookup.
        /// </summary>
        private readonly Dictionary<long, NhBaseEntity> deviceList;
        /// <summary>
        /// Guid-to-id table used by the Guid overloads; this class only reads it and never adds
        /// entries.
        /// </summary>
        private readonly Dictionary<Guid, long> guids;

        public ConfigContainer(Dictionary<Guid, long> guidList)
        {
            // The caller's dictionary reference is stored, not copied, so entries the caller adds
            // or removes later are visible to the Guid lookups.
            guids = guidList;
            var alarmDataDictionary = new Dictionary<long, NhBaseEntity>();
            var bearingDictionary = new Dictionary<long, NhBaseEntity>();
            var bearingManufacturerDictionary = new Dictionary<long, NhBaseEntity>();
            var binaryDataDictionary = new Dictionary<long, NhBaseEntity>();
            var channelDictionary = new Dictionary<long, NhBaseEntity>();
            var channelTypeDictionary = new Dictionary<long, NhBaseEntity>();
            var characteristicValueConfigDictionary = new Dictionary<long, NhBaseEntity>();
            var characteristicValueConfigCharacteristicValueConfigMapDictionary = new Dictionary<long, NhBaseEntity>();
            var characteristicValueConfigMeasurementConfigMapDictionary = new Dictionary<long, NhBaseEntity>();
            var characteristicValueDataDictionary = new Dictionary<long, NhBaseEntity>();
            var characteristicValueDataMeasurementDataMapDictionary = new Dictionary<long, NhBaseEntity>();
            var classificationDataDictionary = new Dictionary<long, NhBaseEntity>();
            // Assigned to the field rather than a local because GetDevice reads it directly; Add
            // and the generic readers still reach it through listMapping.
            deviceList = new Dictionary<long, NhBaseEntity>();
            var deviceTypeDictionary = new Dictionary<long, NhBaseEntity>();
            var externalDeviceDictionary = new Dictionary<long, NhBaseEntity>();
            var externalOutputDictionary = new Dictionary<long, NhBaseEntity>();
            var externalSourceDictionary = new Dictionary<long, NhBaseEntity>();
            var filterConfigDictionary = new Dictionary<long, NhBaseEntity>();
            var inputConfigDictionary = new Dictionary<long, NhBaseEntity>();
            var jobConfigDictionary = new Dictionary<long, NhBaseEntity>();
            var jobDataDictionary = new Dictionary<long, NhBaseEntity>();
            var jobConfigTriggerMapDictionary = new Dictionary<long, NhBaseEntity>();
            var jobConfigValidatorMapDictionary = new Dictionary<long, NhBaseEntity>();
            var logicalInputChannelDictionary = new Dictionary<long, NhBaseEntity>();
            var logicalInputChannelTypeDictionary = new Dictionary<long, NhBaseEntity>();
            var machineDictionary = new Dictionary<long, NhBaseEntity>();
            var measurementConfigDictionary = new Dictionary<long, NhBaseEntity>();
            var measurementDataDictionary = new Dictionary<long, NhBaseEntity>();
            var measuringPointDictionary = new Dictionary<long, NhBaseEntity>();
            var moduleDictionary = new Dictionary<long, NhBaseEntity>();
            var outputConfigDictionary = new Dictionary<long, NhBaseEntity>();
            var sensorDictionary = new Dictionary<long, NhBaseEntity>();
            var structureDictionary = new Dictionary<long, NhBaseEntity>();
            var templateDictionary = new Dictionary<long, NhBaseEntity>();
            var templateTemplateMapDictionary = new Dictionary<long, NhBaseEntity>();
            var templateCharacteristicValueConfigMapDictionary = new Dictionary<long, NhBaseEntity>();
            var triggerDictionary = new Dictionary<long, NhBaseEntity>();
            var userDictionary = new Dictionary<long, NhBaseEntity>();
            var userGroupDictionary = new Dictionary<long, NhBaseEntity>();
            var validatorDictionary = new Dictionary<long, NhBaseEntity>();
            var versionInfoDictionary = new Dictionary<long, NhBaseEntity>();
            // Keys are exact types, because Add uses entity.GetType() and the readers use
            // typeof(T). An entity whose class derives from a listed type is therefore not matched
            // here.
            listMapping = new Dictionary<Type, Dictionary<long, NhBaseEntity>>
            {
                {typeof(NhAlarmData), alarmDataDictionary},
                {typeof(NhBearing), bearingDictionary},
                {typeof(NhBearingManufacturer), bearingManufacturerDictionary},
                {typeof(NhBinaryData), binaryDataDictionary},
                {typeof(NhChannel), channelDictionary},
                {typeof(NhChannelType), channelTypeDictionary},
                {typeof(NhCharacteristicValueConfig), characteristicValueConfigDictionary},
                {typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap), characteristicValueConfigCharacteristicValueConfigMapDictionary},
                {typeof(NhCharacteristicValueConfigMeasurementConfigMap), characteristicValueConfigMeasurementConfigMapDictionary},
                {typeof(NhCharacteristicValueData), characteristicValueDataDictionary},
                {typeof(NhCharacteristicValueDataMeasurementDataMap), characteristicValueDataMeasurementDataMapDictionary},
                {typeof(NhClassificationData), classificationDataDictionary},
                {typeof(NhDevice), deviceList},
                {typeof(NhDeviceType), deviceTypeDictionary},
                {typeof(NhExternalDevice), externalDeviceDictionary},
                {typeof(NhExternalOutput), externalOutputDictionary},
                {typeof(NhExternalSource), externalSourceDictionary},
                {typeof(NhFilterConfig), filterConfigDictionary},
                {typeof(NhInputConfig), inputConfigDictionary},
                {typeof(NhJobConfig), jobConfigDictionary},
                {typeof(NhJobData), jobDataDictionary},
                {typeof(NhJobConfigTriggerMap), jobConfigTriggerMapDictionary},
                {typeof(NhJobConfigValidatorMap), jobConfigValidatorMapDictionary},
                {typeof(NhLogicalInputChannel), logicalInputChannelDictionary},
                {typeof(NhLogicalInputChannelType), logicalInputChannelTypeDictionary},
                {typeof(NhMachine), machineDictionary},
                {typeof(NhMeasurementConfig), measurementConfigDictionary},
                {typeof(NhMeasurementData), measurementDataDictionary},
                {typeof(NhMeasuringPoint), measuringPointDictionary},
                {typeof(NhModule), moduleDictionary},
                {typeof(NhOutputConfig), outputConfigDictionary},
                {typeof(NhSensor), sensorDictionary},
                {typeof(NhStructure), structureDictionary},
                {typeof(NhTemplate), templateDictionary},
                {typeof(NhTemplateTemplateMap), templateTemplateMapDictionary},
                {typeof(NhTemplateCharacteristicValueConfigMap), templateCharacteristicValueConfigMapDictionary},
                {typeof(NhTrigger), triggerDictionary},
                {typeof(NhUser), userDictionary},
                {typeof(NhUserGroup), userGroupDictionary},
                {typeof(NhValidator), validatorDictionary},
                {typeof(NhVersionInfo), versionInfoDictionary}
            };
        }

        /// <summary>
        /// Stores the entity in the dictionary for its runtime type and returns true. It returns
        /// false without replacing anything when the id is already taken. An unlisted type throws
        /// instead of returning false.
        /// </summary>
        public bool Add(long id, NhBaseEntity entity)
        {
            if (listMapping.ContainsKey(entity.GetType()))
            {
                // An id of -1 is treated as a request for a generated negative id.
                if (id == -1)
                {
                    // The generated id is the negative of the current count plus one: into an
                    // empty dictionary it becomes -1, with one entry -2, with two entries -3. If
                    // an entry was already added explicitly under that negative id, the check
                    // below rejects the new entity and Add returns false.
                    id = id * (listMapping[entity.GetType()].Count + 1);
                }
                if (!listMapping[entity.GetType()].ContainsKey(id))
                {
                    listMapping[entity.GetType()].Add(id, entity);
                    return true;
                }
            }
            else
            {
                // An unlisted runtime type, including a subclass of a listed type, raises a
                // general Exception whose message names the type.
                throw new Exception($"Datatype {entity.GetType()} not supported");
            }

            // Reached only when the type is supported but the id already exists.
            return false;
        }

        /// <summary>
        /// An unlisted T yields false here rather than the exception Add throws.
        /// </summary>
        public bool Contains<T>(long id) where T : NhBaseEntity, new()
        {
            if (listMapping.ContainsKey(typeof(T)) && listMapping[typeof(T)].ContainsKey(id))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when the Guid is not in the table, even if an entity exists under the
        /// intended id. The Guid only resolves to an id; the type argument still decides which
        /// dictionary is searched.
        /// </summary>
        public bool Contains<T>(Guid guid) where T : NhBaseEntity, new()
        {
            if (listMapping.ContainsKey(typeof(T)) && guids.ContainsKey(guid))
            {
                if (listMapping[typeof(T)].ContainsKey(guids[guid]))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Matches only a boxed long: a boxed int or any other type fails the type test and yields
        /// null, as do an unlisted T and an unknown id.
        /// </summary>
        public T Get<T>(object id) where T : NhBaseEntity, new()
        {
            if (id is long)
            {
                var id1 = (long) id;
                if (listMapping.ContainsKey(typeof(T)))
                {
                    if (listMapping[typeof(T)].ContainsKey(id1))
                    {
                        // The cast cannot fail, because Add files each entity under its exact
                        // runtime type, so every value in the dictionary for T is a T.
                        return (T)listMapping[typeof(T)][id1];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new list on each call, so callers can change it without affecting the
        /// container. An unlisted T gives an empty list rather than an error.
        /// </summary>
        public List<T> GetList<T>() where T : NhBaseEntity, new()
        {
            if (listMapping.ContainsKey(typeof(T)))
            {
                // Values are first copied into a base-typed list, then ConvertAll casts each one;
                // this holds for the same reason as the cast in Get.
                var entities = new List<NhBaseEntity>(listMapping[typeof(T)].Values);
                return entities.ConvertAll(entity => (T)entity);
            }
            return new List<T>();
        }

        public T Get<T>(Guid guid) where T : NhBaseEntity, new()
        {
            if (guids.ContainsKey(guid))
            {
                // A long cannot convert to Guid, so this call binds to the object overload, and
                // the boxed long passes that overload's type test. For example, if the table maps
                // a Guid to 7, the result is the T stored under id 7, or null if there is none.
                return Get<T>(guids[guid]);
            }

            return null;
        }

        /// <summary>
        /// Returns the first device the dictionary enumerates, or null when no device was added. If
        /// several devices are stored, only one of them is reachable through this method.
        /// </summary>
        public NhDevice GetDevice()
        {
            // The loop body returns on its first pass, so the loop only picks one entry. Indexing
            // by the key gives the same value as device.Value.
            foreach (var device in deviceList)
            {
                return (NhDevice)deviceList[device.Key];
            }

            return null;
        }
    }
}
