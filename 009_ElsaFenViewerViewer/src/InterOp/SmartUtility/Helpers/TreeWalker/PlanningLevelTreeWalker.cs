/*
 * Gathers every job config mapped to a planning level or any of its descendants and groups them by
 * device. When a status is set for one device, it is pushed down that device's job configs. The
 * device ids it reports come from those groups. Its own computed status is always the default
 * AlarmStatus.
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
    public class PlanningLevelTreeWalker : AbstractTreeWalker {
        readonly ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory;
        /// <summary>
        /// Maps a device CurrentUuid to the job configs under this planning level that belong to
        /// it. It is fixed at construction.
        /// </summary>
        readonly IDictionary<Guid, List<NhJobConfig>> jobConfigsByDevice;

        public PlanningLevelTreeWalker(NhPlanningLevel planningLevel, IDataManagementService dataManagementService, ISqliteMeasurementHelper sqliteMeasurementHelper, IAcknowledgeAlarmContext acknowledgeAlarmContext, ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory) : base(dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory) {
            this.smartUtilityDatabaseInstanceFactory = smartUtilityDatabaseInstanceFactory;
            var jobConfigs = new List<NhJobConfig>();
            AddJobConfigs(jobConfigs, planningLevel);
            // For example, three configs on devices A, A and B give two keys: A with two configs
            // and B with one.
            jobConfigsByDevice = jobConfigs.GroupBy((c) => c.Device.CurrentUuid).ToDictionary((g) => g.Key, (g) => g.ToList());
        }

        protected override IEnumerable<Guid> AffectedDeviceIds {
            get { return jobConfigsByDevice.Keys; }
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException for a device with no job configs under this
        /// level. New JobConfigTreeWalkers are built on every call.
        /// </summary>
        public override void SetWalkDown(AlarmStatus alarmStatus, ISmartUtilityDatabaseInstance device) {
            foreach (var walker in jobConfigsByDevice[device.DeviceCurrentUuid].Select((m) => new JobConfigTreeWalker(m.CurrentUuid, device.DeviceCurrentUuid, DataManagementService, SqliteMeasurementHelper, AcknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory)))
                walker.SetWalkDown(alarmStatus, device);
        }

        protected override AlarmStatus ComputeWalkDown(ISmartUtilityDatabaseInstance device) {
            return default(AlarmStatus);
        }

        /// <summary>
        /// Depth-first recursion through Childs. A config mapped at more than one level is added
        /// once per mapping.
        /// </summary>
        void AddJobConfigs(List<NhJobConfig> jobConfigs, NhPlanningLevel planningLevel) {
            jobConfigs.AddRange(planningLevel.PlanningLevelJobConfigMaps.Select((m) => m.JobConfig));
            foreach (var child in planningLevel.Childs)
                AddJobConfigs(jobConfigs, child);
        }
    }
}
