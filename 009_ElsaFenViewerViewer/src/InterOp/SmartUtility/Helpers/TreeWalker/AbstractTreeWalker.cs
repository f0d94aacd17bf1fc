/*
 * Base for walkers that apply an alarm status inside a device's tree and then recompute that
 * device's statuses. SetAlarmStatus loads each affected device entity and wraps it in a database
 * instance. It lets the subclass apply the status, recomputes the device through a
 * DeviceTreeWalker, and finally saves all updated entities once through the acknowledge context.
 * Subclasses derive a node's status from their children with GetComputedMaxAlarmStatus, which
 * ranks statuses on a private integer scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    public abstract class AbstractTreeWalker : ITreeWalker
    {
        public readonly IAcknowledgeAlarmContext AcknowledgeAlarmContext;
        protected readonly IDataManagementService DataManagementService;
        protected readonly ISqliteMeasurementHelper SqliteMeasurementHelper;
        private readonly ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory;

        protected AbstractTreeWalker(IDataManagementService dataManagementService,
            ISqliteMeasurementHelper sqliteMeasurementHelper,
            IAcknowledgeAlarmContext acknowledgeAlarmContext,
            ISmartUtilityDatabaseInstanceFactory smartUtilityDatabaseInstanceFactory)
        {
            DataManagementService = dataManagementService;
            SqliteMeasurementHelper = sqliteMeasurementHelper;
            AcknowledgeAlarmContext = acknowledgeAlarmContext;
            this.smartUtilityDatabaseInstanceFactory = smartUtilityDatabaseInstanceFactory;
        }

        /// <summary>
        /// SetWalkDown runs before the recompute so the recompute sees the new status. Entities are
        /// saved once, after all devices are done.
        /// </summary>
        public void SetAlarmStatus(AlarmStatus alarmStatus)
        {
            foreach (var affectedDeviceId in AffectedDeviceIds)
            {
                var nhDevice = DataManagementService.DataLayerService.LoadEntity<NhDevice>(affectedDeviceId, LoadActiveOptions.All, DataManagementService.CurrentSession);
                var device = smartUtilityDatabaseInstanceFactory.Create(DataManagementService, nhDevice, true);

                SetWalkDown(alarmStatus, device);

                new DeviceTreeWalker(affectedDeviceId, DataManagementService, SqliteMeasurementHelper, AcknowledgeAlarmContext, smartUtilityDatabaseInstanceFactory).ComputeWalkDown(device);
            }
            AcknowledgeAlarmContext.SaveUpdatedEntities();
        }

        public abstract void SetWalkDown(AlarmStatus alarmStatus, ISmartUtilityDatabaseInstance device);
        protected abstract IEnumerable<Guid> AffectedDeviceIds { get; }
        protected abstract AlarmStatus ComputeWalkDown(ISmartUtilityDatabaseInstance device);

        /// <summary>
        /// children must not be empty, because Enumerable.Max on an empty int sequence throws
        /// InvalidOperationException.
        /// </summary>
        protected AlarmStatus GetComputedMaxAlarmStatus(IEnumerable<AbstractTreeWalker> children, ISmartUtilityDatabaseInstance device)
        {
            return SortableAlarmStatusToAlarmStatus(children.Select(c => CalculateSortableMaxAlarmStatus(c.ComputeWalkDown(device))).Max());
        }

        /// <summary>
        /// Maps v to v + 2·|v − 1|: 1→1, 0→2, 2→4, 3→7, 4→10. So enum value 1 ranks below 0, and 0
        /// ranks below every higher value.
        /// </summary>
        private int CalculateSortableMaxAlarmStatus(AlarmStatus alarmStatus)
        {
            var intAlarmStatus = (int)alarmStatus;
            return intAlarmStatus + 2 * (System.Math.Abs(intAlarmStatus - 1));
        }

        /// <summary>
        /// Inverts that scale: 2 goes back to NotDefined, and any other s becomes (s + 2) / 3, e.g.
        /// 7 → 3, 4 → 2, 1 → 1.
        /// </summary>
        private AlarmStatus SortableAlarmStatusToAlarmStatus(int alarmStatus)
        {
            if (alarmStatus == 2) return AlarmStatus.NotDefined;
            return (AlarmStatus)((alarmStatus + 2) / 3);
        }
    }
}
