/*
 * Walks one device's alarm tree: the device entity sits at the top, with a JobConfigTreeWalker for
 * each qualifying job below it. SetWalkDown writes the given status on the device and passes it to
 * every job walker. ComputeWalkDown combines the job walkers' results and stores the result on the
 * device. Changed entities are collected in AcknowledgeAlarmContext.UpdatedEntities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    public class DeviceTreeWalker : AbstractTreeWalker {
        readonly Guid deviceUuid;
        readonly ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory;
        /// <summary>
        /// Built once by CreateChildWalkers and reused on later calls, even if a later call passes
        /// a different device instance.
        /// </summary>
        IEnumerable<JobConfigTreeWalker> jobInfoTreeWalkers;

        public DeviceTreeWalker(Guid deviceUuid, IDataManagementService dataManagementService, ISqliteMeasurementHelper sqliteMeasurementHelper, IAcknowledgeAlarmContext acknowledgeAlarmContext, ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory) : base(dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory) {
            this.deviceUuid = deviceUuid;
            this.smartUtilityDatabaseInstanceFactory = smartUtilityDatabaseInstanceFactory;
        }

        protected override IEnumerable<Guid> AffectedDeviceIds {
            get { yield return deviceUuid; }
        }

        /// <summary>
        /// The device itself is written as well as every job below it, unlike the leaf-only rule in
        /// CharacteristicValueInfoTreeWalker.
        /// </summary>
        public override void SetWalkDown(AlarmStatus alarmStatus, ISmartUtilityDatabaseInstance device) {
            var dbDevice = device.GetDevice();
            if (dbDevice.AlarmLevel != (short) alarmStatus) {
                dbDevice.AlarmLevel = (short) alarmStatus;
                AcknowledgeAlarmContext.UpdatedEntities.Add(dbDevice);
            }
            CreateChildWalkers(device);
            foreach (var walker in jobInfoTreeWalkers)
                walker.SetWalkDown(alarmStatus, device);
        }

        protected override AlarmStatus ComputeWalkDown(ISmartUtilityDatabaseInstance device) {
            CreateChildWalkers(device);
            // With no qualifying jobs, the instance's own AlarmStatus is returned and the stored
            // AlarmLevel is left as it is.
            if (!jobInfoTreeWalkers.Any())
                return device.AlarmStatus;
            var computedAlarmStatus = GetComputedMaxAlarmStatus(jobInfoTreeWalkers, device);
            var castedAlarmStatus = (short) computedAlarmStatus;
            // The device entity is updated and registered only when the combined level differs
            // from the stored one.
            if (device.GetDevice().AlarmLevel != castedAlarmStatus) {
                device.GetDevice().AlarmLevel = castedAlarmStatus;
                AcknowledgeAlarmContext.UpdatedEntities.Add(device.GetDevice());
            }
            return computedAlarmStatus;
        }

        void CreateChildWalkers(ISmartUtilityDatabaseInstance device) {
            if (jobInfoTreeWalkers != null)
                return;
            // Only active jobs that have at least one alarm or characteristic value get a walker.
            // ToArray fixes this set at creation time.
            jobInfoTreeWalkers = device.Jobs.Where((j) => j.Active && (j.AlarmCharacteristicValues.Any() || j.CharacteristicValues.Any())).Select((j) => new JobConfigTreeWalker(j.JobCurrentUuid, deviceUuid, DataManagementService, SqliteMeasurementHelper, AcknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory)).ToArray();
        }
    }
}
