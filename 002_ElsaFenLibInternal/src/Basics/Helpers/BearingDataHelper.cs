/*
 * Runs bearing, manufacturer, favourite and characteristic-config reads and writes through
 * IDataManagementService. Each query is a list of NhRelationalObject conditions (property name,
 * value, operator), and several conditions in one list are used together. Writes run with
 * TransactionMode.UseSessionTransaction, so they act inside the service's current session; Flush
 * pushes that session's pending changes to the database. Delete methods also detach the deleted
 * entity from the session so it is not kept there after its row is gone.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  public class BearingDataHelper : IBearingDataHelper
  {
    public BearingDataHelper(IDataManagementService dataManagementService)
    {
      DataManagementService = dataManagementService;
    }
    /// <summary>
    /// Every method goes through this service, so replacing it at runtime redirects all later
    /// calls.
    /// </summary>
    public IDataManagementService DataManagementService { get; set; }

    /// <summary>
    /// True when at least one favourite map row has this guid in its Bearing property, meaning the
    /// bearing is referenced by a favourite.
    /// </summary>
    public bool BearingFavouriteBearingMapExists(Guid guid)
    {
      return DataManagementService.Exists<NhBearingFavouriteBearingMap>(new List<NhRelationalObject>{new NhRelationalObject("Bearing", guid, SqlRelationalOperator.Eq)});
    }

    /// <summary>
    /// Dictionary keys are the CurrentUuid values to delete, and the values are the matching
    /// session entities. A key counts as deleted only when exactly one row was removed; only then
    /// is its entity detached and its key returned. Example: three entries where one delete removes
    /// no row give a list of two guids.
    /// </summary>
    public List<Guid> DeleteBearing(Dictionary<Guid, NhBearing> deletedBearingsList)
    {
      List<Guid> deletedGuids = new List<Guid>();
      foreach (KeyValuePair<Guid, NhBearing> item in deletedBearingsList)
      {
        if (DataManagementService.DeletePermanent<NhBearing>(new List<NhRelationalObject> { new NhRelationalObject("CurrentUuid", item.Key, SqlRelationalOperator.Eq) }, TransactionMode.UseSessionTransaction) == 1)
        {
          DataManagementService.RemoveEntityFromCurrentSession(item.Value);
          deletedGuids.Add(item.Key);
        }
      }

      return deletedGuids;
    }

    /// <summary>
    /// Same per-entry delete and detach as DeleteBearing, but the caller gets no record of which
    /// entries succeeded.
    /// </summary>
    public void DeleteBearingManufacturer(Dictionary<Guid, NhBearingManufacturer> deletedManufacturerList)
    {
      foreach (KeyValuePair<Guid, NhBearingManufacturer> item in deletedManufacturerList)
      {
        if (DataManagementService.DeletePermanent<NhBearingManufacturer>(new List<NhRelationalObject> { new NhRelationalObject("CurrentUuid", item.Key, SqlRelationalOperator.Eq) }, TransactionMode.UseSessionTransaction) == 1)
        {
          DataManagementService.RemoveEntityFromCurrentSession(item.Value);
        }
      }
    }

    /// <summary>
    /// The entity is detached before the delete runs. The delete matches on CurrentUuid, and its
    /// result is ignored.
    /// </summary>
    public void DeletePermanentBearingFavouriteBearingMap(NhBearingFavouriteBearingMap nhBearingFavouriteBearingMap)
    {
      List<NhRelationalObject> whereStatment = new List<NhRelationalObject>{new NhRelationalObject("CurrentUuid", nhBearingFavouriteBearingMap.CurrentUuid, SqlRelationalOperator.Eq)};

      DataManagementService.RemoveEntityFromCurrentSession(nhBearingFavouriteBearingMap);
      DataManagementService.DeletePermanent<NhBearingFavouriteBearingMap>(whereStatment, TransactionMode.UseSessionTransaction);
    }

    /// <summary>
    /// Needed after the session-transaction writes above when their changes must reach the database
    /// before further work.
    /// </summary>
    public void Flush()
    {
      DataManagementService.CurrentSession.Flush();
    }

    /// <summary>
    /// Unlike GetAllBearings, this defaults to active manufacturers only.
    /// </summary>
    public List<NhBearingManufacturer> GetAllBearingManufacturers(LoadActiveOptions options = LoadActiveOptions.OnlyActive)
    {
      return DataManagementService.LoadEntities<NhBearingManufacturer>(options);
    }

    /// <summary>
    /// Defaults to all bearings, active or not.
    /// </summary>
    public List<NhBearing> GetAllBearings(LoadActiveOptions options = LoadActiveOptions.All)
    {
      return DataManagementService.LoadEntities<NhBearing>(options);
    }

    public NhBearing GetBearing(Guid currentUuid)
    {
      return DataManagementService.LoadEntity<NhBearing>(new List<NhRelationalObject> { new NhRelationalObject("CurrentUuid", currentUuid, SqlRelationalOperator.Eq) });
    }

    /// <summary>
    /// Groups config ids by the bearing they point to, loading only configs whose Bearing is not
    /// null. Example: configs A and B on bearing X and config C on bearing Y give {X: [A, B], Y:
    /// [C]}.
    /// </summary>
    public Dictionary<Guid, List<Guid>> GetBearingConfigMap()
    {
      List<NhRelationalObject> whereStatment = new List<NhRelationalObject>{new NhRelationalObject("Bearing", null, SqlRelationalOperator.Not)};

      List<NhCharacteristicValueConfig> loadedconfigs = DataManagementService.LoadEntities<NhCharacteristicValueConfig>(whereStatment);
      Dictionary<Guid, List<Guid>> configMap = new Dictionary<Guid, List<Guid>>();
      foreach (NhCharacteristicValueConfig currentConfig in loadedconfigs)
      {
        // A list is created the first time a bearing guid appears; later configs for that bearing
        // are appended to it.
        if (!configMap.ContainsKey(currentConfig.BearingGuid.Value))
        {
          configMap.Add(currentConfig.BearingGuid.Value, new List<Guid>());
        }

        configMap[currentConfig.BearingGuid.Value].Add(currentConfig.CurrentUuid);
      }

      return configMap;
    }

    public NhBearingManufacturer GetBearingManufacturer(Guid currentUuid)
    {
      return DataManagementService.LoadEntity<NhBearingManufacturer>(new List<NhRelationalObject> { new NhRelationalObject("CurrentUuid", currentUuid, SqlRelationalOperator.Eq) });
    }

    /// <summary>
    /// A null group name is replaced with an empty string, so the query always compares Name with a
    /// string.
    /// </summary>
    public List<NhBearingFavourite> GetNhBearingFavourites(string favouritegroupName = "")
    {
      List<NhRelationalObject> whereStatment = new List<NhRelationalObject>{new NhRelationalObject("Name", favouritegroupName ?? string.Empty, SqlRelationalOperator.Eq)};

      return DataManagementService.LoadEntities<NhBearingFavourite>(whereStatment);
    }

    /// <summary>
    /// Returns each referenced bearing once, keyed by its CurrentUuid. As a side effect, each
    /// loaded config is attached to its bearing's CharacteristicValueConfigs collection.
    /// </summary>
    public Dictionary<Guid, NhBearing> GetUsedBearings()
    {
      List<NhRelationalObject> whereStatment = new List<NhRelationalObject>{new NhRelationalObject("Bearing", null, SqlRelationalOperator.Not)};

      List<NhCharacteristicValueConfig> loadedconfigs = DataManagementService.LoadEntities<NhCharacteristicValueConfig>(whereStatment);
      Dictionary<Guid, NhBearing> bearings = new Dictionary<Guid, NhBearing>();
      foreach (NhCharacteristicValueConfig currentConfig in loadedconfigs)
      {
        NhBearing currentBearing = currentConfig.Bearing;
        // Several configs can point to the same bearing, and only its first sighting is added.
        if (!bearings.ContainsKey(currentBearing.CurrentUuid))
        {
          bearings.Add(currentBearing.CurrentUuid, currentBearing);
        }

        // A bearing can arrive without a collection, so one is created before appending.
        if (currentBearing.CharacteristicValueConfigs == null)
        {
          currentBearing.CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
        }

        // Configs are appended to whatever list the bearing already holds, skipping any that
        // list already contains.
        if (!currentBearing.CharacteristicValueConfigs.Contains(currentConfig))
        {
          currentBearing.CharacteristicValueConfigs.Add(currentConfig);
        }
      }

      return bearings;
    }

    /// <summary>
    /// Both conditions must hold: the bearing is active and not read-only.
    /// </summary>
    public IEnumerable<NhBearing> GetUserDefinedBearings()
    {
      List<NhRelationalObject> whereStatment = new List<NhRelationalObject>{new NhRelationalObject("Active",true, SqlRelationalOperator.Eq),new NhRelationalObject("ReadOnly",false,SqlRelationalOperator.Eq)};

      return DataManagementService.LoadEntities<NhBearing>(whereStatment);
    }

    /// <summary>
    /// Filters on ReadOnly alone, so inactive user manufacturers are included.
    /// </summary>
    public List<NhBearingManufacturer> GetUserDefinedManufacturers()
    {
      return DataManagementService.LoadEntities<NhBearingManufacturer>(new List<NhRelationalObject>{new NhRelationalObject("ReadOnly",false,SqlRelationalOperator.Eq)});
    }

    public void InsertBearing(NhBearing bearing)
    {
      // The success flag from InsertEntity is discarded here, unlike InsertBearingFavourite.
      DataManagementService.InsertEntity(bearing, TransactionMode.UseSessionTransaction);
    }

    public bool InsertBearingFavourite(NhBearingFavourite nhBearingFavourite)
    {
      return DataManagementService.InsertEntity(nhBearingFavourite, TransactionMode.UseSessionTransaction);
    }

    public void InsertBearingManufacturer(NhBearingManufacturer manufacturer)
    {
      DataManagementService.InsertEntity(manufacturer, TransactionMode.UseSessionTransaction);
    }

    /// <summary>
    /// Inserts each map in turn and keeps going whatever an individual insert returns.
    /// </summary>
    public void InsertFavouriteBearingMaps(IEnumerable<NhBearingFavouriteBearingMap> nhBearingFavouriteBearingMaps)
    {
      foreach (NhBearingFavouriteBearingMap item in nhBearingFavouriteBearingMaps)
      {
        DataManagementService.InsertEntity(item, TransactionMode.UseSessionTransaction);
      }
    }

    /// <summary>
    /// Each bearing is updated separately, and the per-item results are not reported.
    /// </summary>
    public void UpdateBearings(IEnumerable<NhBearing> nhBearings)
    {
      foreach (NhBearing item in nhBearings)
      {
        DataManagementService.UpdateEntity(item, TransactionMode.UseSessionTransaction);
      }
    }
    public bool UpdateFavouriteBearing(NhBearingFavourite nhBearingFavourite)
    {
      return DataManagementService.UpdateEntity(nhBearingFavourite, TransactionMode.UseSessionTransaction);
    }
  }
}
