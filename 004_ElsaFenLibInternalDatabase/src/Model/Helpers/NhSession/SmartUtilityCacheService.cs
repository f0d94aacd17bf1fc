/*
 * Keeps a registry of open database layers keyed by file name, each paired with the device
 * instances bound to it, and hooks NHibernate loading so that entities get Guids for their numeric
 * keys. Every lookup by name goes through GetDataLayerIndex, which also drops entries whose
 * session is missing or closed, so adding, reading and removing by name only see live layers.
 * DataLayerContainer is a struct, so changes to its Instances field must be written back into the
 * list. SqLiteInterceptor resolves ids through its Session property, which must be set before any
 * entity loads.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Database.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using NHibernate;
using NHibernate.Type;

namespace ElsaFen.LibInternal.Database.Model.Helpers.NhSession
{
	public class SmartUtilityDatabaseCacheService : ISmartUtilityDatabaseCacheService
	{
		/// <summary>
		/// Registers a new entry when the name has no live layer, using an empty list in place of
		/// null instances. For a name that is already live, it appends the given instances instead
		/// and ignores the layer argument. Adding "a.db" with two instances and then again with
		/// three leaves five.
		/// </summary>
		public void AddDataLayer(string dbFileName, IDataManagementService dataManagementLayer, List<ISmartUtilityDatabaseInstance> instances)
		{
			if (dataManagementLayer == null)
			{
				throw new ArgumentNullException(nameof(dataManagementLayer));
			}
			if (string.IsNullOrEmpty(dbFileName))
			{
				throw new ArgumentException(nameof(dbFileName));
			}
			if (!HasDataLayer(dbFileName))
			{
				if (instances == null)
					instances = new List<ISmartUtilityDatabaseInstance>();
				dataLayerContainers.Add(new DataLayerContainer(dbFileName, dataManagementLayer, instances));
				return;
			}

			if (instances == null || instances.Count <= 0 || !GetDataLayerIndex(dbFileName, out var index))
			{
				return;
			}
			DataLayerContainer container = dataLayerContainers[index];
			if (dataLayerContainers[index].Instances == null)
			{
				container.Instances = instances;
			}
			else
			{
				container.Instances.AddRange(instances);
			}
			// The container is a copy of the struct element, so without this write-back a list
			// assigned on the null branch would be lost.
			dataLayerContainers[index] = container;
		}

		public void AddInstance(string dbFileName, ISmartUtilityDatabaseInstance instance)
		{
			if (instance == null)
			{
				throw new ArgumentNullException(nameof(instance));
			}
			if (GetDataLayerIndex(dbFileName, out var index))
			{
				// The indexer returns a struct copy, but its Instances field points to the same
				// stored list, so the add takes effect without a write-back.
				dataLayerContainers[index].Instances.Add(instance);
				return;
			}
			throw new ArgumentException("Couldn't add instance because DataManagementService instance was not found.", nameof(dbFileName));
		}

		/// <summary>
		/// Matches by reference identity and stops at the first hit. Unlike the name-based
		/// overload, it does not prune closed layers first.
		/// </summary>
		public void RemoveDataManagementLayer(IDataManagementService dataLayer, bool dispose = true)
		{
			for (int i = 0; i < dataLayerContainers.Count; i++)
			{
				if (dataLayerContainers[i].DataLayerService == dataLayer)
				{
					RemoveDataLayer(i, dispose);
					break;
				}
			}
		}

		public void RemoveDataManagementLayer(string dbFileName, bool dispose = true)
		{
			if (GetDataLayerIndex(dbFileName, out var index))
			{
				RemoveDataLayer(index, dispose);
			}
		}
		private readonly List<DataLayerContainer> dataLayerContainers = new List<DataLayerContainer>();

		public List<ISmartUtilityDatabaseInstance> GetInstances(string dbFileName)
		{
			if (!GetDataLayerIndex(dbFileName, out var index))
			{
				return null;
			}
			for (int i = 0; i < dataLayerContainers[index].Instances.Count; i++)
			{
				// Each instance is cast to IVhfDeviceInfo, and any with a blank serial number is
				// removed from the stored list. The decrement keeps the loop from skipping the
				// element that slides into the freed slot.
				if (string.IsNullOrWhiteSpace(((IVhfDeviceInfo)dataLayerContainers[index].Instances[i]).SerialNumber))
				{
					dataLayerContainers[index].Instances.RemoveAt(i);
					i--;
				}
			}
			return dataLayerContainers[index].Instances;
		}

		public IDataManagementService GetDataLayer(string dbFileName)
		{
			return GetDataLayerIndex(dbFileName, out var index) ? dataLayerContainers[index].DataLayerService : null;
		}

		public bool HasDataLayer(string dbFileName)
		{
			return GetDataLayerIndex(dbFileName, out _);
		}

		private void RemoveDataLayer(int index, bool dispose)
		{
			var dataLayerContainer = dataLayerContainers[index];
			// With dispose false the entry is only unlinked, and the service and its instances
			// stay usable by the caller.
			if (dispose)
			{
				((IDisposable)dataLayerContainer.DataLayerService)?.Dispose();
				foreach (var instance in dataLayerContainer.Instances)
				{
					((IDisposable)instance)?.Dispose();
				}
			}
			dataLayerContainers.RemoveAt(index);
		}

		private bool GetDataLayerIndex(string dbFileName, out int index)
		{
			index = -1;
			for (int i = 0; i < dataLayerContainers.Count; i++)
			{
				if (dataLayerContainers[i].FileName != dbFileName)
				{
					continue;
				}
				// A matching entry counts only while its session exists and is open. Otherwise it
				// is removed without being disposed and the scan goes on, so a later entry with
				// the same name can still match.
				if (dataLayerContainers[i].DataLayerService.CurrentSession != null && dataLayerContainers[i].DataLayerService.CurrentSession.IsOpen)
				{
					index = i;
					return true;
				}
				dataLayerContainers.RemoveAt(i);
				i--;
			}
			return false;
		}

		public struct DataLayerContainer
		{
			public readonly string FileName;
			public readonly IDataManagementService DataLayerService;
			public List<ISmartUtilityDatabaseInstance> Instances;

			public DataLayerContainer(string fileName, IDataManagementService dataLayerService, List<ISmartUtilityDatabaseInstance> instances)
			{
				FileName = fileName;
				DataLayerService = dataLayerService;
				Instances = instances;
			}
		}
	}

	/// <summary>
	/// Holds one Guid-to-id and one id-to-Guid lookup. The given dictionaries are stored as passed,
	/// so callers must keep both directions in step.
	/// </summary>
	public class CacheObject
	{
		public CacheObject(Dictionary<Guid, long> guidIds, Dictionary<long, Guid> idGuids)
		{
			GuidIds = guidIds;
			IdGuids = idGuids;
		}

		public Dictionary<Guid, long> GuidIds { get; set; }
		public Dictionary<long, Guid> IdGuids { get; set; }
	}

	public static class DictionaryCache
	{
		public static readonly Dictionary<string, CacheObject> Cache = new Dictionary<string, CacheObject>();
	}

	public class SqLiteInterceptor : EmptyInterceptor, ISqliteInterceptor
	{
		public ISqLiteSession Session { get; set; }

		public override bool OnLoad(object entity, object id, object[] state, string[] propertyNames, IType[] types)
		{
			PatchAfterLoad(entity, state, propertyNames);
			return true;
		}

		/// <summary>
		/// Gets the corresponding UUID for a primary key (long ID) during loading of an entity
		/// </summary>
		/// <param name="entity">the loaded entity</param>
		/// <param name="propertyName">all peoperty names of the loaded entity</param>
		private void PatchAfterLoad(object entity, object[] state, string[] propertyName)
		{
			if (!((ISession)Session).IsOpen)
			{
				((ISession)Session).Connection.Open();
			}
			// The two base-type checks run independently of each other and of the chain below, in
			// which only the first matching entity type is patched.
			if (entity is NhCurrentUuidEntity currentUuid)
			{
				currentUuid.CurrentUuid = Session.GetGuid(currentUuid.CurrentId);
			}
			if (entity is NhBaseUuidEntity baseUuid)
			{
				baseUuid.BaseUuid = GetGuid(propertyName, state, "BaseId");
			}
			if (entity is NhTrendData trendData)
			{
				trendData.CharacteristicValueConfigBaseUuid = GetGuid(propertyName, state, "CharacteristicValueConfigBaseId");
			}
			else if (entity is NhMeasurementData measurementData)
			{
				// The entity's nullable id decides whether a lookup happens, but the value passed
				// to the session is read from the state array by property name.
				if (measurementData.SpectrumCurrentId.HasValue)
				{
					measurementData.SpectrumGuid = GetGuid(propertyName, state, "SpectrumCurrentId");
				}
			}
			else if (entity is NhDevice device)
			{
				if (device.LastFetchedJobDataId.HasValue)
				{
					device.LastFetchedJobDataUuid = GetGuid(propertyName, state, "LastFetchedJobDataId");
				}
			}
			else if (entity is NhOutputConfig outputConfig)
			{
				if (outputConfig.UnitId.HasValue)
				{
					outputConfig.Unit = GetGuid(propertyName, state, "UnitId");
				}
			}
			else if (entity is NhCharacteristicValueConfig charValueConfig)
			{
				charValueConfig.Unit = GetGuid(propertyName, state, "UnitId");
			}
			else if (entity is NhMeasurementConfig measConfig)
			{
				measConfig.Unit = GetGuid(propertyName, state, "UnitId");
			}
			else if (entity is NhLogicalInputChannel inputChannel)
			{
				inputChannel.Unit = GetGuid(propertyName, state, "UnitId");
			}
			else if (entity is NhClassificationData classificationData)
			{
				classificationData.CharacteristicValueConfigBaseUuid = GetGuid(propertyName, state, "CharacteristicValueConfigBaseId");
			}
		}

		private Guid GetGuid(string[] propertyNames, object[] state, string propertyName)
		{
			for (var i = 0; i < propertyNames.Length; i++)
			{
				if (propertyNames[i].Equals(propertyName))
				{
					// Names compare case-sensitively. The state slot is unboxed as a long before
					// the session maps it to a Guid, and a name that is not present yields
					// Guid.Empty.
					return Session.GetGuid((long)state[i]);
				}
			}
			return Guid.Empty;
		}
	}
}
