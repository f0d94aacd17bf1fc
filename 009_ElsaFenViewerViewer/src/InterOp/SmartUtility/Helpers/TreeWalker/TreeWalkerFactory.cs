using System;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker
{
    /// <summary>
    /// Makes the tree walker that acknowledges the alarms below one node of the navigation tree,
    /// chosen by what the node stands for (its Tag): a planning level (the entity, or a level
    /// node of the assignment tree, which is tagged with the measurement helper and identified by
    /// its Guid), a device, a job (or the map that assigns it to a level) or a characteristic
    /// value. Jobs and characteristic values take their device from the nearest device node above
    /// them.
    /// </summary>
    public class TreeWalkerFactory
    {
        private readonly IDataManagementService dataManagementService;
        private readonly ISqliteMeasurementHelper sqliteMeasurementHelper;
        private readonly IAcknowledgeAlarmContext acknowledgeAlarmContext;
        private readonly ISmartUtilityDatabaseInstanceFactory databaseInstanceFactory;

        public TreeWalkerFactory(IDataManagementService dataManagementService, ISqliteMeasurementHelper sqliteMeasurementHelper,
            IAcknowledgeAlarmContext acknowledgeAlarmContext, ISmartUtilityDatabaseInstanceFactory databaseInstanceFactory)
        {
            this.dataManagementService = dataManagementService;
            this.sqliteMeasurementHelper = sqliteMeasurementHelper;
            this.acknowledgeAlarmContext = acknowledgeAlarmContext;
            this.databaseInstanceFactory = databaseInstanceFactory;
        }

        /// <summary>
        /// Throws ArgumentNullException without a model and ArgumentException for a node that
        /// stands for nothing a walker handles.
        /// </summary>
        public AbstractTreeWalker CreateTreeWalker(ViewerBaseTreeModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            switch (model.Tag)
            {
                case NhPlanningLevel planningLevel:
                    return CreatePlanningLevelWalker(planningLevel);
                case ISqliteMeasurementHelper _ when Guid.TryParse(model.Guid, out Guid levelUuid):
                    return CreatePlanningLevelWalker(dataManagementService.LoadEntity<NhPlanningLevel>(levelUuid)
                        ?? throw new ArgumentException("No planning level " + levelUuid, nameof(model)));
                case IVhfDeviceInfo device:
                    return new DeviceTreeWalker(device.DeviceCurrentUuid, dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, databaseInstanceFactory);
                case VhfJobInfo job:
                    return new JobConfigTreeWalker(job.JobCurrentUuid, DeviceUuidAbove(model), dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, databaseInstanceFactory);
                case NhPlanningLevelJobConfigMap map when map.JobConfig != null:
                    return new JobConfigTreeWalker(map.JobConfig.CurrentUuid, DeviceUuidAbove(model), dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, databaseInstanceFactory);
                case VhfCharacteristicValueInfo characteristicValue:
                    return new CharacteristicValueInfoTreeWalker(characteristicValue.CharacteristicValueCurrentUuid, DeviceUuidAbove(model), dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, databaseInstanceFactory);
                default:
                    throw new ArgumentException("The node stands for nothing whose alarms can be acknowledged.", nameof(model));
            }
        }

        private AbstractTreeWalker CreatePlanningLevelWalker(NhPlanningLevel planningLevel)
        {
            return new PlanningLevelTreeWalker(planningLevel, dataManagementService, sqliteMeasurementHelper, acknowledgeAlarmContext, databaseInstanceFactory);
        }

        /// <summary>
        /// The current uuid of the device of the nearest device node above the model; empty when
        /// there is none.
        /// </summary>
        private static Guid DeviceUuidAbove(NavigationTreeModel model)
        {
            for (var node = model.Parent; node != null; node = node.Parent)
            {
                if (node.Tag is IVhfDeviceInfo device)
                    return device.DeviceCurrentUuid;
            }

            return Guid.Empty;
        }
    }
}
