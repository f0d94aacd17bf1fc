/*
 * Keeps entities in memory, filed first by their exact runtime type and then by their CurrentUuid,
 * so that each entity is stored once per type and id. The constructor builds an empty inner
 * dictionary for each supported entity type. Add is the only way entities enter the container, and
 * it gives an entity a new Guid when it has none. Contains, Get and GetList then find entries by
 * the generic type argument, which must be the same exact type that Add saw through GetType.
 * Device and FirmwareVersion sit beside these lookups: Device reads the NhDevice bucket, and
 * FirmwareVersion is a separate value.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base
{
    public class NhEntityContainer
    {
        /// <summary>
        /// Outer key is the exact entity Type and inner key is the entity's CurrentUuid. The set of
        /// outer keys is fixed in the constructor, because no method adds or removes types later,
        /// so it also decides which types Add accepts.
        /// </summary>
        private readonly Dictionary<Type, Dictionary<Guid, NhCurrentUuidEntity>> listMapping;

        /// <summary>
        /// Builds one empty Guid-keyed dictionary per supported entity type and registers all of
        /// them in listMapping; nothing else is set up, so the container starts empty.
        /// </summary>
        public NhEntityContainer()
        {
            // These locals exist only to fill listMapping below. A new entity type needs an entry
            // in that initializer, or Add will throw for it and the lookups will treat it as
            // unknown.
            var mappingNhAccount = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhActionCatalog = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhAdditionalInfo = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhAlarmData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhAlarmMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhAnalysis = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhBearing = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhBearingFavourite = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhBearingFavouriteBearingMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhBearingHistory = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhBearingManufacturer = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhBinaryData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhChannel = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhChannelType = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhCharacteristicValueConfig = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhCharacteristicValueConfigCharacteristicValueConfigMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhCharacteristicValueConfigMeasurementConfigMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhCharacteristicValueData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhCharacteristicValueDataMeasurementDataMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhClassificationData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhComment = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhDevice = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhDeviceType = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhExternalDevice = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhExternalOutput = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhExternalSource = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhFilterConfig = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhInputConfig = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhJobConfig = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhJobData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhJobConfigTriggerMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhJobConfigValidatorMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhLogicalInputChannel = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhLogicalInputChannelType = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhMachine = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhMeasurementConfig = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhMeasurementData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhMeasuringPoint = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhModule = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhOutputConfig = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhSensor = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhServer = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhStructure = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhTemplate = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhTemplateTemplateMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhTemplateCharacteristicValueConfigMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhTrigger = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUser = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUserGroup = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUnit = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUnitGroup = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhValidator = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhVersionInfo = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhPicture = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhTrendData = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhImportIncident = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhCharacteristicValueGroup = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhDbVersion = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhDeviceMachineMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhRemoteSetting = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhImportIncidentsStructureMachineDeviceMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhLicense = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhLogbook = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhMachineBearingMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhFile = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhReportTemplate = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUnitType = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUserGroupActionCatalogMap = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhUserManagementState = new Dictionary<Guid, NhCurrentUuidEntity>();
            var mappingNhValidatorGroup = new Dictionary<Guid, NhCurrentUuidEntity>();

            // The collection initializer calls Add for each pair, so listing the same typeof key
            // twice would throw ArgumentException when the container is constructed.
            listMapping = new Dictionary<Type, Dictionary<Guid, NhCurrentUuidEntity>>
            {
                { typeof(NhAccount), mappingNhAccount },
                { typeof(NhActionCatalog), mappingNhActionCatalog },
                { typeof(NhAdditionalInfo), mappingNhAdditionalInfo },
                { typeof(NhAlarmData), mappingNhAlarmData },
                { typeof(NhAlarmMap), mappingNhAlarmMap },
                { typeof(NhAnalysis), mappingNhAnalysis },
                { typeof(NhBearing), mappingNhBearing },
                { typeof(NhBearingFavourite), mappingNhBearingFavourite },
                { typeof(NhBearingFavouriteBearingMap), mappingNhBearingFavouriteBearingMap },
                { typeof(NhBearingHistory), mappingNhBearingHistory },
                { typeof(NhBearingManufacturer), mappingNhBearingManufacturer },
                { typeof(NhBinaryData), mappingNhBinaryData },
                { typeof(NhChannel), mappingNhChannel },
                { typeof(NhChannelType), mappingNhChannelType },
                { typeof(NhCharacteristicValueConfig), mappingNhCharacteristicValueConfig },
                { typeof(NhCharacteristicValueConfigCharacteristicValueConfigMap), mappingNhCharacteristicValueConfigCharacteristicValueConfigMap },
                { typeof(NhCharacteristicValueConfigMeasurementConfigMap), mappingNhCharacteristicValueConfigMeasurementConfigMap },
                { typeof(NhCharacteristicValueData), mappingNhCharacteristicValueData },
                { typeof(NhCharacteristicValueDataMeasurementDataMap), mappingNhCharacteristicValueDataMeasurementDataMap },
                { typeof(NhClassificationData), mappingNhClassificationData },
                { typeof(NhComment), mappingNhComment },
                { typeof(NhDevice), mappingNhDevice },
                { typeof(NhDeviceType), mappingNhDeviceType },
                { typeof(NhExternalDevice), mappingNhExternalDevice },
                { typeof(NhExternalOutput), mappingNhExternalOutput },
                { typeof(NhExternalSource), mappingNhExternalSource },
                { typeof(NhFilterConfig), mappingNhFilterConfig },
                { typeof(NhInputConfig), mappingNhInputConfig },
                { typeof(NhJobConfig), mappingNhJobConfig },
                { typeof(NhJobData), mappingNhJobData },
                { typeof(NhJobConfigTriggerMap), mappingNhJobConfigTriggerMap },
                { typeof(NhJobConfigValidatorMap), mappingNhJobConfigValidatorMap },
                { typeof(NhLogicalInputChannel), mappingNhLogicalInputChannel },
                { typeof(NhLogicalInputChannelType), mappingNhLogicalInputChannelType },
                { typeof(NhMachine), mappingNhMachine },
                { typeof(NhMeasurementConfig), mappingNhMeasurementConfig },
                { typeof(NhMeasurementData), mappingNhMeasurementData },
                { typeof(NhMeasuringPoint), mappingNhMeasuringPoint },
                { typeof(NhModule), mappingNhModule },
                { typeof(NhOutputConfig), mappingNhOutputConfig },
                { typeof(NhSensor), mappingNhSensor },
                { typeof(NhServer), mappingNhServer },
                { typeof(NhStructure), mappingNhStructure },
                { typeof(NhTemplate), mappingNhTemplate },
                { typeof(NhTemplateTemplateMap), mappingNhTemplateTemplateMap },
                { typeof(NhTemplateCharacteristicValueConfigMap), mappingNhTemplateCharacteristicValueConfigMap },
                { typeof(NhTrigger), mappingNhTrigger },
                { typeof(NhUser), mappingNhUser },
                { typeof(NhUserGroup), mappingNhUserGroup },
                { typeof(NhUnit), mappingNhUnit },
                { typeof(NhUnitGroup), mappingNhUnitGroup },
                { typeof(NhValidator), mappingNhValidator },
                { typeof(NhVersionInfo), mappingNhVersionInfo },
                { typeof(NhPicture), mappingNhPicture },
                { typeof(NhTrendData), mappingNhTrendData },
                { typeof(NhImportIncident), mappingNhImportIncident },
                { typeof(NhCharacteristicValueGroup), mappingNhCharacteristicValueGroup },
                { typeof(NhDbVersion), mappingNhDbVersion },
                { typeof(NhDeviceMachineMap), mappingNhDeviceMachineMap },
                { typeof(NhRemoteSetting), mappingNhRemoteSetting },
                { typeof(NhImportIncidentsStructureMachineDeviceMap), mappingNhImportIncidentsStructureMachineDeviceMap },
                { typeof(NhLicense), mappingNhLicense },
                { typeof(NhLogbook), mappingNhLogbook },
                { typeof(NhMachineBearingMap), mappingNhMachineBearingMap },
                { typeof(NhFile), mappingNhFile },
                { typeof(NhReportTemplate), mappingNhReportTemplate },
                { typeof(NhUnitType), mappingNhUnitType },
                { typeof(NhUserGroupActionCatalogMap), mappingNhUserGroupActionCatalogMap },
                { typeof(NhUserManagementState), mappingNhUserManagementState },
                { typeof(NhValidatorGroup), mappingNhValidatorGroup }
            };
        }

        /// <summary>
        /// Returns the first NhDevice found in its bucket, or null when none has been added. With
        /// two devices added, which one comes back depends on Dictionary enumeration order, and
        /// that order is not guaranteed.
        /// </summary>
        public NhDevice Device
        {
            get
            {
                // The loop returns on its first pass, so it works as "first or null" over the
                // device bucket.
                foreach (var keyValuePair in listMapping[typeof(NhDevice)])
                {
                    return (NhDevice)keyValuePair.Value;
                }

                return null;
            }
        }
        /// <summary>
        /// Plain auto-property that is unrelated to the entity mappings; it stays null until a
        /// caller sets it.
        /// </summary>
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Files an entity under its runtime type and CurrentUuid, filling in a missing id first; a
        /// null entity fails with NullReferenceException when GetType is called.
        /// </summary>
        public void Add(NhCurrentUuidEntity entity)
        {
            // The check uses the exact runtime type, so an instance of a subclass is rejected
            // unless that subclass has its own entry, even when its base type is registered.
            if (listMapping.ContainsKey(entity.GetType()))
            {
                // An empty id is replaced on the passed entity itself, so after Add the caller's
                // object carries the generated Guid and can be found with Get using that value.
                if (entity.CurrentUuid == Guid.Empty)
                {
                    entity.CurrentUuid = Guid.NewGuid();
                }

                // A duplicate id is ignored without an error: if entity A and then entity B are
                // added with the same id X, Get for X still returns A and B is not stored.
                if (!listMapping[entity.GetType()].ContainsKey(entity.CurrentUuid))
                {
                    listMapping[entity.GetType()].Add(entity.CurrentUuid, entity);
                }
            }
            else
            {
                // Unregistered types are refused with a plain Exception whose message carries the
                // type's full name.
                throw new Exception(string.Format("Datatype {0} not supported", entity.GetType()));
            }
        }

        /// <summary>
        /// Reports whether an entity of exactly type T with this id was added. For a type that is
        /// not registered it returns false instead of throwing.
        /// </summary>
        public bool Contains<T>(Guid guid) where T : NhCurrentUuidEntity, new()
        {
            // Both dictionaries are checked in order; the indexer is only reached once ContainsKey
            // has succeeded for the type, so no KeyNotFoundException can occur.
            if (listMapping.ContainsKey(typeof(T)) && listMapping[typeof(T)].ContainsKey(guid))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the stored instance itself, not a copy, or null when either the type or the id
        /// is unknown. Changes to the returned object are therefore seen by later lookups.
        /// </summary>
        public T Get<T>(Guid guid) where T : NhCurrentUuidEntity, new()
        {
            if (listMapping.ContainsKey(typeof(T)) && listMapping[typeof(T)].ContainsKey(guid))
            {
                // The cast cannot fail, because Add stores each entity under entity.GetType(), so
                // every value in the typeof(T) bucket is exactly a T.
                return (T)listMapping[typeof(T)][guid];
            }

            return null;
        }

        /// <summary>
        /// Returns every entity stored for exactly type T in a new list. Adding to or removing from
        /// that list leaves the container unchanged, but the entities in it are the same shared
        /// instances.
        /// </summary>
        public List<T> GetList<T>() where T : NhCurrentUuidEntity, new()
        {
            // A type that is not registered yields an empty list instead of an exception, the same
            // lenient behaviour as Contains and Get.
            if (listMapping.ContainsKey(typeof(T)))
            {
                // The values are first copied as the base type and then cast one by one with
                // ConvertAll. The cast always succeeds for the same reason as in Get, and the list
                // order follows the bucket's enumeration order.
                var list = new List<NhCurrentUuidEntity>(listMapping[typeof(T)].Values);
                return list.ConvertAll(b => (T)b);
            }

            return new List<T>();
        }
    }
}
