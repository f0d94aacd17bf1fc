/*
 * Walks one characteristic value config and the configs mapped beneath it, pushing an alarm status
 * down or deriving one from the children. SetWalkDown and ComputeWalkDown both reload the config
 * from the device first, then recurse into child walkers of this same class. A config with child
 * mappings takes its level from its children. A config without them is a leaf that holds or
 * receives the level directly. Each changed entity is added to the shared
 * AcknowledgeAlarmContext.UpdatedEntities so it can be saved later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    public class CharacteristicValueInfoTreeWalker : AbstractTreeWalker {
        readonly Guid currentUuid, deviceCurrentUuid;
        readonly ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory;
        /// <summary>
        /// Reassigned on every walk, so it always reflects the device instance passed to the latest
        /// call.
        /// </summary>
        NhCharacteristicValueConfig characteristicValueConfig;
        /// <summary>
        /// Null until the first walk that finds child mappings, and kept for every later call on
        /// this walker.
        /// </summary>
        IEnumerable<AbstractTreeWalker> characteristicValueTreeWalkers;

        public CharacteristicValueInfoTreeWalker(Guid currentUuid, Guid deviceCurrentUuid, IDataManagementService dataManagementService, ISqliteMeasurementHelper sqliteMeasurementHelper, IAcknowledgeAlarmContext acknowledgeAlarmContext, ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory) : base(dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory) {
            this.currentUuid = currentUuid;
            this.deviceCurrentUuid = deviceCurrentUuid;
            this.smartUtilityDatabaseInstanceFactory = smartUtilityDatabaseInstanceFactory;
        }

        protected override IEnumerable<Guid> AffectedDeviceIds {
            get { yield return deviceCurrentUuid; }
        }

        /// <summary>
        /// Only leaves take the status. A config with children passes it on unchanged, so only the
        /// leaves below it are written.
        /// </summary>
        public override void SetWalkDown(AlarmStatus alarmStatus, ISmartUtilityDatabaseInstance device) {
            GetCharacteristicValueConfig(device);
            if (characteristicValueConfig != null && characteristicValueConfig.CharacteristicValueConfigCharacteristicValueConfigMapByParent.Any()) {
                CreateChildWalkers();
                foreach (var walker in characteristicValueTreeWalkers)
                    walker.SetWalkDown(alarmStatus, device);
            } else {
                // AlarmLevel holds the enum as a short. A missing config is skipped silently here,
                // but GetCharacteristicValueConfig would already have thrown in that case.
                var castedAlarmStatus = (short) alarmStatus; 
                if (characteristicValueConfig != null && characteristicValueConfig.AlarmLevel != castedAlarmStatus) {
                    characteristicValueConfig.AlarmLevel = castedAlarmStatus;
                    AcknowledgeAlarmContext.UpdatedEntities.Add(characteristicValueConfig);
                }
            }
        }

        /// <summary>
        /// For a parent config, the children's combined status is written back here only when it
        /// differs. For example, a stored null compared with a computed 2 counts as different, so
        /// AlarmLevel becomes 2 and the config is registered as updated.
        /// </summary>
        protected override AlarmStatus ComputeWalkDown(ISmartUtilityDatabaseInstance device) {
            GetCharacteristicValueConfig(device);
            if (characteristicValueConfig != null && characteristicValueConfig.CharacteristicValueConfigCharacteristicValueConfigMapByParent.Any()) {
                CreateChildWalkers();
                var computedMaxAlarmStatus = GetComputedMaxAlarmStatus(characteristicValueTreeWalkers, device);
                var castedAlarmStatus = (short) computedMaxAlarmStatus; 
                if (characteristicValueConfig.AlarmLevel != castedAlarmStatus) {
                    characteristicValueConfig.AlarmLevel = castedAlarmStatus;
                    AcknowledgeAlarmContext.UpdatedEntities.Add(characteristicValueConfig);
                }
                return computedMaxAlarmStatus;
            }
            // A leaf reports its stored level. A null AlarmLevel maps to the AlarmStatus value 0.
            return (AlarmStatus) (characteristicValueConfig?.AlarmLevel ?? 0);
        }

        void CreateChildWalkers() {
            if (characteristicValueTreeWalkers != null)
                return;
            // Each child walker takes the child config's Guid, so
            // ChildCharacteristicValueConfigGuid must be set on every mapping. All children share
            // this walker's device id, context and factory.
            characteristicValueTreeWalkers = characteristicValueConfig.CharacteristicValueConfigCharacteristicValueConfigMapByParent.Select((c) => new CharacteristicValueInfoTreeWalker(c.ChildCharacteristicValueConfigGuid.Value, deviceCurrentUuid, DataManagementService, SqliteMeasurementHelper, AcknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory));
        }
        void GetCharacteristicValueConfig(ISmartUtilityDatabaseInstance device) {
            // First throws if the device has no config with this walker's currentUuid.
            characteristicValueConfig = device.GetDevice().CharacteristicValueConfigs.First((c) => c.CurrentUuid == currentUuid);
        }
    }
}
