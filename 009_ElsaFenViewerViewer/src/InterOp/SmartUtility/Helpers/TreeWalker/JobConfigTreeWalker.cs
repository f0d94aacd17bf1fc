/*
 * Walks one job config on a device and the characteristic values that belong to that job. The
 * config entity is found in the device's JobConfigs by currentUuid. The child walkers come from
 * the matching entry in the device's Jobs. SetWalkDown writes the status on the job config and on
 * each child. ComputeWalkDown combines the children's results into the job config's level. Changes
 * are recorded in the shared AcknowledgeAlarmContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    public class JobConfigTreeWalker : AbstractTreeWalker {
        readonly Guid currentUuid, deviceCurrentUuid;
        readonly ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory;
        /// <summary>
        /// Cached after the first CreateChildWalkers call.
        /// </summary>
        IEnumerable<AbstractTreeWalker> characteristicValueTreeWalkers;

        public JobConfigTreeWalker(Guid currentUuid, Guid deviceCurrentUuid, IDataManagementService dataManagementService, ISqliteMeasurementHelper sqliteMeasurementHelper, IAcknowledgeAlarmContext acknowledgeAlarmContext, ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory) : base(dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory) {
            this.currentUuid = currentUuid;
            this.deviceCurrentUuid = deviceCurrentUuid;
            this.smartUtilityDatabaseInstanceFactory = smartUtilityDatabaseInstanceFactory;
        }

        protected override IEnumerable<Guid> AffectedDeviceIds {
            get { yield return deviceCurrentUuid; }
        }

        public override void SetWalkDown(AlarmStatus alarmStatus, ISmartUtilityDatabaseInstance device) {
            // First throws if the device has no job config with this currentUuid.
            var dbJonConfig = device.GetDevice().JobConfigs.First((c) => c.CurrentUuid == currentUuid);
            var castedAlarmStatus = (short) alarmStatus;
            if (dbJonConfig.AlarmLevel != castedAlarmStatus) {
                dbJonConfig.AlarmLevel = castedAlarmStatus;
                AcknowledgeAlarmContext.UpdatedEntities.Add(dbJonConfig);
            }
            CreateChildWalkers(device);
            foreach (var walker in characteristicValueTreeWalkers)
                walker.SetWalkDown(alarmStatus, device);
        }

        /// <summary>
        /// Child walkers are built before the config lookup. A job missing from device.Jobs
        /// therefore fails in CreateChildWalkers first.
        /// </summary>
        protected override AlarmStatus ComputeWalkDown(ISmartUtilityDatabaseInstance device) {
            CreateChildWalkers(device);
            var dbJonConfig = device.GetDevice().JobConfigs.First((c) => c.CurrentUuid == currentUuid);
            if (!characteristicValueTreeWalkers.Any())
                return (AlarmStatus) (dbJonConfig.AlarmLevel ?? 0);
            var computedAlarmStatus = GetComputedMaxAlarmStatus(characteristicValueTreeWalkers, device);
            var castedComputedAlarmStatus = (short) computedAlarmStatus;
            if (dbJonConfig.AlarmLevel != castedComputedAlarmStatus) {
                dbJonConfig.AlarmLevel = castedComputedAlarmStatus;
                AcknowledgeAlarmContext.UpdatedEntities.Add(dbJonConfig);
            }
            return computedAlarmStatus;
        }

        void CreateChildWalkers(ISmartUtilityDatabaseInstance device) {
            if (characteristicValueTreeWalkers != null)
                return;
            var jobInfo = device.Jobs.First((j) => j.JobCurrentUuid == currentUuid);
            // Union merges alarm and regular characteristic values and drops elements that compare
            // equal, so a value in both lists gets one walker. First throws if this job is absent
            // from device.Jobs.
            characteristicValueTreeWalkers = jobInfo.AlarmCharacteristicValues.Union(jobInfo.CharacteristicValues).Select((c) => new CharacteristicValueInfoTreeWalker(c.CharacteristicValueCurrentUuid, deviceCurrentUuid, DataManagementService, SqliteMeasurementHelper, AcknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory)).ToArray();
        }
    }
}
