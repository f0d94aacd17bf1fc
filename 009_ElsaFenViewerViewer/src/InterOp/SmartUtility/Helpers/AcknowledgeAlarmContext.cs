/*
 * Collects the entities changed while acknowledging alarms in UpdatedEntities and writes them back
 * in one transaction. GetUpdatedEntities adds every active planning level to the set, and callers
 * may add other entities to it directly. SaveUpdatedEntities clears the session, opens a
 * transaction, and saves the set grouped by type in a fixed order. It commits only if every save
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Classes;
using NHibernate;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers;

public class AcknowledgeAlarmContext : IAcknowledgeAlarmContext
{
    private readonly IDataManagementService dataManagementService;

    public AcknowledgeAlarmContext(IDataManagementService dataManagementService)
    {
		this.dataManagementService = dataManagementService;
		// The set starts empty and holds each entity once, so calling GetUpdatedEntities again
		// does not add copies of an equal planning level.
		UpdatedEntities = [];
	}
    public HashSet<object> UpdatedEntities { get;  }
    public NavigationTreeModel RootNode { get; set; }

    /// <summary>
    /// Returns the same set instance, not a copy, so anything a caller adds to the result is also
    /// written by SaveUpdatedEntities.
    /// </summary>
    public HashSet<object> GetUpdatedEntities()
	{
		foreach (var entity in dataManagementService.LoadEntities<NhPlanningLevel>(LoadActiveOptions.OnlyActive))
		{ 
			UpdatedEntities.Add(entity);
		}

		return UpdatedEntities;
	}

	public void SaveUpdatedEntities()
	{
		// Clearing evicts every instance the session already tracks and drops its unflushed
		// changes. Only the entities passed to SaveEntity below are written.
		dataManagementService.CurrentSession.Clear();
		using var transaction = dataManagementService.CurrentSession.BeginTransaction();
		try
		{
			// Each of these queries is lazy and runs only when its helper iterates it, which is
			// still inside the transaction.
			var ccvcs = UpdatedEntities.Where(ue => ue is NhCharacteristicValueConfig).Cast<NhCharacteristicValueConfig>();
			AcknowledgeCharacteristicValueInfos(ccvcs);

			var devices = UpdatedEntities.Where(ue => ue is NhDevice).Cast<NhDevice>();
			AcknowledgeDevices(devices);

			var jcs = UpdatedEntities.Where(ue => ue is NhJobConfig).Cast<NhJobConfig>();
			AcknowledgeJobInfos(jcs);

			var pls = UpdatedEntities.Where(ue => ue is NhPlanningLevel).Cast<NhPlanningLevel>();
			AcknowledgePlanningLevels(pls);

			var plMaps = UpdatedEntities.Where(ue => ue is NhPlanningLevelJobConfigMap).Cast<NhPlanningLevelJobConfigMap>();
			AcknowledgePlanningLevelJobConfigMaps(plMaps);

			// Groups with no entries save nothing, so an empty set commits an empty transaction.
			transaction.Commit();
		}
		catch (Exception)
		{
			// The exception is rethrown after the rollback, so the caller sees the failure.
			transaction.Rollback();
			throw;
		}
	}

	/// <summary>
	/// Every helper passes UseSessionTransaction, so each save joins the transaction opened in
	/// SaveUpdatedEntities rather than committing by itself.
	/// </summary>
	private void AcknowledgeDevices(IEnumerable<NhDevice> databaseInstances)
	{
		foreach (var device in databaseInstances)
		{
			dataManagementService.SaveEntity(device, TransactionMode.UseSessionTransaction);
		}
	}

	private void AcknowledgeJobInfos(IEnumerable<NhJobConfig> jobConfigs)
	{
		foreach (var jobConfig in jobConfigs)
		{
			dataManagementService.SaveEntity(jobConfig, TransactionMode.UseSessionTransaction);
		}
	}

	private void AcknowledgeCharacteristicValueInfos(IEnumerable<NhCharacteristicValueConfig> characteristicValueConfigs)
	{
		foreach (var ccvc in characteristicValueConfigs)
		{
			dataManagementService.SaveEntity(ccvc, TransactionMode.UseSessionTransaction);
		}
	}

	private void AcknowledgePlanningLevels(IEnumerable<NhPlanningLevel> planningLevels)
	{
		foreach (var planningLevel in planningLevels)
		{
			dataManagementService.SaveEntity(planningLevel, TransactionMode.UseSessionTransaction);
		}
	}

	private void AcknowledgePlanningLevelJobConfigMaps(IEnumerable<NhPlanningLevelJobConfigMap> maps)
	{
		// Saves the job config each map points to, not the map itself. A job config may also be
		// saved in AcknowledgeJobInfos.
		foreach (var jobconfig in maps.Select(m => m.JobConfig))
		{
			dataManagementService.SaveEntity(jobconfig, TransactionMode.UseSessionTransaction);
		}
	}
}
