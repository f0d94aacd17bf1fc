using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers;
using ElsaFen.LibInternal.Database.Model.DatabaseManagement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.UserConfiguration.BusinessEntities;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;

/// <summary>
/// Class for connecting to the SmartUtility Global Bearing Database and its configuration.
/// </summary>
public class DataHelper : IDataHelper, IDisposable
{
    private static IDataHelper instance;
    //Add all new Bearings from XMLData to SmartConditionViewer GlobalBearing.DB
    private readonly List<NhBearing> nhBearingsToAdd = [];
    private readonly Dictionary<Guid, NhBearing> addedNhBearings = [];
    private readonly List<Guid> addedManufacturer = [];
    private readonly Dictionary<Guid, NhBearing> deletedBearingsList = [];
    private readonly Dictionary<Guid, NhBearingManufacturer> deletedManufacturerList = [];
    private readonly Dictionary<Guid, NhBearing> updatedBearingsList = [];
    private bool isNewFavouriteList;
    /// <summary>
    /// Represents the last known favourite bearing list fetched by <see cref="GetFavouriteBearingsGuids(string)"/>.
    /// </summary>
    private NhBearingFavourite lastFetchedFavoriteList;
    private Dictionary<Guid, Bearings> allKnowBearings;
    private ISqliteMeasurementHelper measurementHelper;
    private List<NhBearingManufacturer> manuafacturerList;
    private List<Guid> favouriteBearingGuids;
    private string globalDbPath;

    /// <summary>
    /// Initializes a new instance of the <see cref="DataHelper"/> class. 
    /// </summary>
    protected DataHelper()
    {
        BearingDataHelpers = [];
    }

    public static IDataHelper Instance
    {
        get
        {
            // Lazily creates the instance and subscribes to helper add/remove events once; the
            // setter can replace it without subscribing.
            if (instance == null)
            {
                instance = new DataHelper();

                var helper = (DataHelper)instance;

                DataManagementService.BearingDataHelperAdded += helper.BearingHelperInstanceAdded;
                DataManagementService.BearingDataHelperRemoved += helper.BearingHelperInstanceRemoved;

                // Helpers existing before creation are picked up here since the events only report
                // later ones.
                helper.BearingDataHelpers.AddRange(DataManagementService.BearingDataHelpers);
            }
            return instance;
        }
        internal set
        {
            instance = value;
        }
    }
    public List<IBearingDataHelper> BearingDataHelpers { get; set; }
    //Container Properties
    public Dictionary<Guid, Bearings> AllKnowBearings
    {
        // Built on first access from all open databases; setting null forces a rebuild on the next
        // read.
        get { return allKnowBearings ?? (allKnowBearings = GetBearingsFromGlobalCache()); }
        set { allKnowBearings = value; }
    }
    /// <summary>
    /// Represents a list of Favourite Bearing GUIDs.
    /// </summary>
    public List<Guid> Favourites
    {
        get { return favouriteBearingGuids ?? (favouriteBearingGuids = GetFavouriteBearingsGuids()); }
        internal set { favouriteBearingGuids = value; }
    }
    public List<NhBearingManufacturer> ManuafacturerList
    {
        get { return manuafacturerList ?? (manuafacturerList = GetAllManufacturers()); }
        internal set { manuafacturerList = value; }
    }
    public string PathToGlobalDb
    {
        // Defaults to su.db under the user configuration path when no path has been set.
        get { return globalDbPath ?? (globalDbPath = Path.Combine(DefaultPath.GetUserPath(userSeparated: true, specialDefaultSubPath: true, applicationName: true, versionSeparated: false), "su.db")); }
        set { globalDbPath = value; }
    }

    public NhBearing GetBearing(Guid currentUuid)
    {
        foreach (var bearingDataHelper in BearingDataHelpers)
        {
            // Closed sessions are skipped; the first open database holding the bearing wins,
            // otherwise null.
            if (!bearingDataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            var bearing = bearingDataHelper.GetBearing(currentUuid);

            if (bearing != null)
            {
                return bearing;
            }
        }

        return null;
    }

    /// <summary>
    /// Add a list of NhBearings to the sum of Bearings.
    /// </summary>
    /// <param name="nhBearings">NHBearings to Add</param>
    public void AddNhBearings(IEnumerable<NhBearing> nhBearings, Dictionary<Guid, List<Guid>> bearingConfigsMap)
    {
        foreach (NhBearing nhBearing in nhBearings)
        {
            AddNhBearing(nhBearing, bearingConfigsMap);
        }
    }
    /// <summary>
    /// Add a single Bearing to the sum of Bearings (DB).
    /// </summary>
    /// <param name="bearingToAdd">new NHBearing</param>
    public NhBearing AddNhBearing(NhBearing bearingToAdd, Dictionary<Guid, List<Guid>> bearingConfigMaps)
    {
        NhBearing newBearing = bearingToAdd;
        // A known bearing is not queued again; only its configuration flag may be raised, and the
        // cached source is returned instead of the argument.
        if (AllKnowBearings.ContainsKey(bearingToAdd.CurrentUuid))
        {
            if (bearingConfigMaps != null && bearingConfigMaps.ContainsKey(bearingToAdd.CurrentUuid))
            {
                AllKnowBearings[bearingToAdd.CurrentUuid].IsInConfiguration = true;
            }
            return AllKnowBearings[bearingToAdd.CurrentUuid].Source;
        }

        // A persisted bearing is copied with id 0 so it is inserted as new; an empty GUID gets a
        // fresh one so it can key the cache.
        if (bearingToAdd.CurrentId != 0)
        {
            newBearing = new NhBearing();
            newBearing.CopyPropertiesFrom(bearingToAdd);
            newBearing.CurrentId = 0;
            newBearing.CurrentUuid = bearingToAdd.CurrentUuid != Guid.Empty ? bearingToAdd.CurrentUuid : Guid.NewGuid();
        }

        newBearing.Active = true;

        nhBearingsToAdd.Add(newBearing);
        if (newBearing.BearingManufacturer != null)
        {
            // The bearing is rebound to whichever manufacturer instance the list keeps, which may
            // be an existing one.
            newBearing.BearingManufacturer = AddBearingManufacturer(newBearing.BearingManufacturer);
        }
        AllKnowBearings.Add(newBearing.CurrentUuid, MeasurementHelperBase.CreateBearingsForViewer(newBearing, bearingConfigMaps));
        return newBearing;
    }
    /// <summary>
    /// Determines whether the favorite <see cref="Bearings"/> with the specified GUID can be deleted.
    /// </summary>
    /// <param name="guid">The unique identifier of the favorite bearing to be checked.</param>
    /// <returns>
    /// <c>true</c> if the favorite bearing can be deleted; otherwise, <c>false</c>.
    /// </returns>
    public bool CanDeleteBearing(Guid guid)
    {
        // A bearing is blocked from deletion only when the favourite list has been fetched and it
        // appears in that list or in any open database map.
        if (lastFetchedFavoriteList != null
            && (lastFetchedFavoriteList.BearingFavouriteBearings.Any(i => i.Bearing.CurrentUuid.Equals(guid))
            || BearingFavouriteBearingMapExists(guid)))
        {
            return false;
        }

        return true;
    }
    public bool DeleteBearing(NhBearing bearing)
    {
        // Queuing is idempotent and always reports true; deletion happens on save.
        if (!deletedBearingsList.ContainsKey(bearing.CurrentUuid))
        {
            deletedBearingsList.Add(bearing.CurrentUuid, bearing);
        }
        return true;
    }
    /// <summary>
    /// Schedules the given manufacturer for deletion if no known bearing (apart from those already scheduled for deletion) refers to it.
    /// </summary>
    /// <param name="manufacturer">The manufacturer to delete.</param>
    /// <returns>True if the manufacturer is scheduled for deletion, otherwise false.</returns>
    public bool DeleteBearingManufacturer(NhBearingManufacturer manufacturer)
    {
        // Already queued counts as success, so repeated calls never add a duplicate key.
        if (deletedManufacturerList.ContainsKey(manufacturer.CurrentUuid))
        {
            return true;
        }

        // Matching is by manufacturer name, case-insensitive, not by GUID.
        var bearingsOfManufacturer = AllKnowBearings.Where(pair => pair.Value.Manufacturer.Equals(manufacturer.Name, StringComparison.InvariantCultureIgnoreCase)).Select(pair => pair.Key).ToList();

        // Bearings already queued for deletion no longer count as users of the manufacturer.
        foreach (var deletedBearing in deletedBearingsList)
        {
            bearingsOfManufacturer.Remove(deletedBearing.Key);
        }

        if (bearingsOfManufacturer.Count == 0)
        {
            deletedManufacturerList.Add(manufacturer.CurrentUuid, manufacturer);
            return true;
        }

        return false;
    }
    /// <summary>
    /// Adds the given Manufacturer to the list of Manufacturers OR returns the already contained one
    /// </summary>
    /// <param name="manufacturer">Manufacturer to add</param>
    /// <returns>The Manufacturer to use for the Bearing</returns>
    public NhBearingManufacturer AddBearingManufacturer(NhBearingManufacturer manufacturer)
    {
        manufacturer.Active = true;
        // A match on either GUID or case-insensitive name counts as the same manufacturer.
        NhBearingManufacturer containedManufacturer = ManuafacturerList.FirstOrDefault(m => m.CurrentUuid.Equals(manufacturer.CurrentUuid) || m.Name.Equals(manufacturer.Name, StringComparison.InvariantCultureIgnoreCase));

        if (containedManufacturer != null)
        {
            // A missing change date falls back to the create date, then to DateTime.MinValue, so
            // an undated given manufacturer never replaces a contained one; on equal dates the
            // contained one is kept.
            var containedDateChanged = containedManufacturer.ChangeDate ?? containedManufacturer.CreateDate ?? DateTime.MinValue;
            var givenDateChanged = manufacturer.ChangeDate ?? manufacturer.CreateDate ?? DateTime.MinValue;
            if (containedDateChanged >= givenDateChanged)
            {
                return containedManufacturer;
            }

            ManuafacturerList.Remove(containedManufacturer);
        }

        // A manufacturer already persisted (non-zero id) is copied with id 0 so it is inserted as
        // new rather than attached from another session.
        if (manufacturer.CurrentId != 0)
        {
            NhBearingManufacturer newManufacturer = new NhBearingManufacturer();

            newManufacturer.CopyPropertiesFrom(manufacturer);
            manufacturer = newManufacturer;
            manufacturer.CurrentId = 0;
        }

        ManuafacturerList.Add(manufacturer);
        addedManufacturer.Add(manufacturer.CurrentUuid);

        return manufacturer;
    }
    /// <summary>
    /// Add a List of NhBearingManufacturers to the sum of Bearings.
    /// </summary>
    /// <param name="manufacturers">NHBearings to Add</param>
    public void AddBearingManufacturers(List<NhBearingManufacturer> manufacturers)
    {
        foreach (var manufacturer in manufacturers)
        {
            AddBearingManufacturer(manufacturer);
        }
    }
    /// <summary>
    /// Saves this instance. Returns if the save operation was successful.
    /// </summary>
    public bool Save()
    {
        try
        {
            // Order matters: manufacturers are inserted before bearings that reference them, and
            // bearings are inserted before favourite maps and deletions that may reference them.
            SaveManufacturer();
            SaveAddedBearing();
            // Favourites are only written once they have been fetched, since
            // StoreFavouriteBearingGuids dereferences the fetched list.
            if (lastFetchedFavoriteList != null)
            {
                StoreFavouriteBearingGuids();
            }
            SaveDeletedAndUpdatedBearings();

            return true;
        }
        catch (Exception ex)
        {
            Log4NetWrapper.LogEx(this, "favourite db", ex, true, true);
            return false;
        }
    }
    /// <summary>
    /// Stores all favourite guids from <see cref="Favourites"/> in database. 
    /// Upon saving a new list of favourite guids for the same <see cref="NhBearingFavourite"/> object, previous favourites are <b>deleted</b>.
    /// </summary>
    public void StoreFavouriteBearingGuids()
    {
        List<int> bearingsToRemove = [];

        //Mark all bearings previous in list to be deleted.
        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            // A favourite list that did not exist in any database must be inserted before its maps
            // can be deleted or added; if that insert fails the whole store is abandoned without
            // touching the list.
            if (isNewFavouriteList && !dataHelper.InsertBearingFavourite(lastFetchedFavoriteList))
            {
                return;
            }

            // Walking backwards keeps indices stable while the map rows are deleted; the list
            // itself is only shortened after all open helpers have been visited.
            for (var i = lastFetchedFavoriteList.BearingFavouriteBearings.Count - 1; i >= 0; i--)
            {
                if (!Favourites.Contains(lastFetchedFavoriteList.BearingFavouriteBearings[i].Bearing.CurrentUuid))
                {
                    dataHelper.DeletePermanentBearingFavouriteBearingMap(lastFetchedFavoriteList.BearingFavouriteBearings[i]);

                    // The same index is found once per open helper, so duplicates are skipped to
                    // avoid removing two entries for one index.
                    if (!bearingsToRemove.Contains(i))
                    {
                        bearingsToRemove.Add(i);
                    }
                }
            }
        }

        isNewFavouriteList = false;

        //Actually delete bearings
        //IMPORTANT! Delete Items from Big Index to Small!!!!
        for (var i = 0; i < bearingsToRemove.Count; i++)
        {
            //Remember current i so we can update existing Bearings for Big to small was needed
            int currentBearing = bearingsToRemove[i];
            lastFetchedFavoriteList.BearingFavouriteBearings.RemoveAt(currentBearing);
            for (var j = 0; j < bearingsToRemove.Count; j++)
            {
                if (bearingsToRemove[j] > currentBearing)
                {
                    bearingsToRemove[j]--;
                }
            }
        }

        // Only maps created in this pass are inserted; maps already present in the fetched list
        // are persisted through UpdateFavouriteBearing.
        List<NhBearingFavouriteBearingMap> _favouriteBearingMaps = [];

        foreach (var guidOfFavourite in Favourites)
        {
            if (lastFetchedFavoriteList.BearingFavouriteBearings.FirstOrDefault(s => s.Bearing.CurrentUuid.Equals(guidOfFavourite)) == null)
            {
                // Bearings saved in this session are taken from the added set so the map refers to
                // the instance inserted into the session rather than the cached source.
                var bearing = addedNhBearings.ContainsKey(guidOfFavourite) ? addedNhBearings[guidOfFavourite] : AllKnowBearings[guidOfFavourite].Source;
                var bearingFavouriteBearingMap = new NhBearingFavouriteBearingMap { Bearing = bearing, BearingFavourite = lastFetchedFavoriteList, CurrentUuid = Guid.NewGuid() };
                _favouriteBearingMaps.Add(bearingFavouriteBearingMap);
                lastFetchedFavoriteList.BearingFavouriteBearings.Add(bearingFavouriteBearingMap);
            }
        }

        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            dataHelper.InsertFavouriteBearingMaps(_favouriteBearingMaps);
            dataHelper.UpdateFavouriteBearing(lastFetchedFavoriteList);
            dataHelper.DataManagementService.CurrentSession.Flush();
        }
    }
    /// <summary>
    /// Updates the nh bearing in the bearing container and in the database.
    /// </summary>
    /// <param name="nhbearing">The nhbearing to apply the change.</param>
    public bool UpdateNhBearing(NhBearing nhbearing)
    {
        //Update in BearingContainer and storage if bearing is already in the DB
        if (AllKnowBearings.ContainsKey(nhbearing.CurrentUuid))
        {
            // Changes are copied into the cached source so the queued update and the cache share
            // one instance.
            AllKnowBearings[nhbearing.CurrentUuid].Source.CopyPropertiesFrom(nhbearing);
            if (!updatedBearingsList.ContainsKey(nhbearing.CurrentUuid))
            {
                updatedBearingsList.Add(nhbearing.CurrentUuid, AllKnowBearings[nhbearing.CurrentUuid].Source);
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Determines whether the storage file exists or not.
    /// </summary>
    /// <returns>True if the file exists, otherwise false.</returns>
    public bool CheckIfDbExists()
    {
        return File.Exists(PathToGlobalDb);
    }
    /// <summary>
    /// Forces the currently caching properties to be updated when next time executing.
    /// </summary>
    public void ForcePropertiesToRefreshOnNextCall()
    {
        ManuafacturerList = null;
        Favourites = null;
        // The fetched favourite list belongs to the databases it came from.
        lastFetchedFavoriteList = null;
        AllKnowBearings = null;
    }

    /// <inheritdoc/>
    public void Dispose()
    {
        Dispose(true);
    }

    /// <summary>
    /// Gets all favourite bearing guids from all active databases and merges them into a single list.
    /// </summary>
    /// <param name="favouritesGroupName">The group name of the favourite list. Empty if no group is existing.</param>
    /// <returns>A list of all favourite bearing guids.</returns>
    internal List<Guid> GetFavouriteBearingsGuids(string favouritesGroupName = "")
    {
        var favouriteBearingGuids = new List<Guid>();

        var nhBearingFavourites = GetNhBearingFavourites(favouritesGroupName);
        // With no stored list, a new unsaved one is created with the group name and flagged for
        // insertion on store.
        isNewFavouriteList = nhBearingFavourites.Count == 0;

        // When several databases hold a list for the group, only the first is used.
        lastFetchedFavoriteList = isNewFavouriteList ? new NhBearingFavourite() { Name = favouritesGroupName } : nhBearingFavourites[0];


        foreach (var f in lastFetchedFavoriteList.BearingFavouriteBearings)
        {
            // The stored GUID is preferred; the mapped bearing's GUID is used when it is null.
            favouriteBearingGuids.Add(f.BearingGuid ?? f.Bearing.CurrentUuid);
        }

        return favouriteBearingGuids;
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing">   <c>true</c> to release both managed and unmanaged resources;
    /// <c>false</c> to release only unmanaged resources.</param>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing && measurementHelper != null)
        {
            measurementHelper.Dispose();
            measurementHelper = null;
        }
    }

    private void BearingHelperInstanceAdded(object sender, EventArgs e)
    {
        if (sender is DataManagementService dataManagementService)
        {
            // An added database replaces all current helpers rather than joining them, and the
            // caches are reset.
            BearingDataHelpers.Clear();
            BearingDataHelpers.Add(dataManagementService.BearingHelper);

            ForcePropertiesToRefreshOnNextCall();
        }
    }
    private void BearingHelperInstanceRemoved(object sender, EventArgs e)
    {
        if (sender is DataManagementService dataManagementService)
        {
            BearingDataHelpers.Remove(dataManagementService.BearingHelper);

            ForcePropertiesToRefreshOnNextCall();
        }
    }

    private void SaveManufacturer()
    {
        foreach (var guid in addedManufacturer)
        {
            // Find may return null when a queued manufacturer was later replaced in the list by a
            // newer one with another GUID.
            var manufacturer = ManuafacturerList.Find(m => m.CurrentUuid.Equals(guid));

            foreach (var dataHelper in BearingDataHelpers)
            {
                if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

                dataHelper.InsertBearingManufacturer(manufacturer);
            }
        }
        addedManufacturer.Clear();
    }
    /// <summary>
    /// Save all added nhBearings
    /// </summary>
    private void SaveAddedBearing()
    {
        foreach (NhBearing bearingToAdd in nhBearingsToAdd)
        {
            if (bearingToAdd.BearingManufacturer == null)
            {
                //Copy the Bearings Active Manufacturer Proxy from db to the Manufacturer from IMeasurementDB so it is in the same Session context
                bearingToAdd.BearingManufacturer = ManuafacturerList.Find(n => n.CurrentUuid.Equals(bearingToAdd.BearingManufacturerGuid));
            }

            //Save Bearings in DB
            foreach (var dataHelper in BearingDataHelpers)
            {
                if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

                dataHelper.InsertBearing(bearingToAdd);
            }
            // Add throws if the same GUID was already saved this session, which fails the whole
            // save.
            addedNhBearings.Add(bearingToAdd.CurrentUuid, bearingToAdd);
        }
        nhBearingsToAdd.Clear();
    }
    /// <summary>
    /// Save all bearings scheduled for deletion or update
    /// </summary>
    private void SaveDeletedAndUpdatedBearings()
    {
        // Nothing queued means no helper is touched and no flush happens.
        if (deletedBearingsList.Count == 0 && updatedBearingsList.Count == 0 && deletedManufacturerList.Count == 0) { return; }

        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            // Bearings removed from the database are dropped from the added set so favourites no
            // longer resolve to them.
            var deletedBearignUuidList = dataHelper.DeleteBearing(deletedBearingsList);

            foreach (var deletedBearing in deletedBearignUuidList)
            {
                addedNhBearings.Remove(deletedBearing);
            }

            dataHelper.UpdateBearings(updatedBearingsList.Values);

            dataHelper.DeleteBearingManufacturer(deletedManufacturerList);

            dataHelper.Flush();
        }
        deletedBearingsList.Clear();
        updatedBearingsList.Clear();
        deletedManufacturerList.Clear();
    }
    /// <summary>
    /// Gets all Bearings from global data storage (file) of this current(!) session of the SmartUtilityViewer. 
    /// </summary>
    private Dictionary<Guid, Bearings> GetBearingsFromGlobalCache()
    {
        Dictionary<Guid, Bearings> container = [];
        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            var bearings = dataHelper.GetAllBearings();

            foreach (var bearing in bearings)
            {
                // On GUID collisions across databases the first open database wins.
                if (!container.ContainsKey(bearing.CurrentUuid))
                {
                    container.Add(bearing.CurrentUuid, MeasurementHelperBase.CreateBearingsForViewer(bearing));
                }
            }
        }
        return container;
    }
    /// <summary>
    /// Gets all favourites from global data storage (file).
    /// </summary>
    /// <param name="favouritesGroupName">The group name of the favourite list. Empty if no group is existing.</param>
    /// <returns></returns>
    private List<NhBearingFavourite> GetNhBearingFavourites(string favouritesGroupName = "")
    {
        List<NhBearingFavourite> nhBearingFavourites = [];

        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            nhBearingFavourites.AddRange(dataHelper.GetNhBearingFavourites(favouritesGroupName));
        }

        return nhBearingFavourites;
    }

    private bool BearingFavouriteBearingMapExists(Guid guid)
    {
        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            if (dataHelper.BearingFavouriteBearingMapExists(guid))
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// Gets all manuafacturers from global data storage (file).
    /// </summary>
    private List<NhBearingManufacturer> GetAllManufacturers()
    {
        List<NhBearingManufacturer> bearingManufacturers = [];
        foreach (var dataHelper in BearingDataHelpers)
        {
            if (!dataHelper.DataManagementService.CurrentSession.IsOpen) { continue; }

            // Only active manufacturers are loaded; duplicates across databases are not merged.
            bearingManufacturers.AddRange(dataHelper.GetAllBearingManufacturers(LoadActiveOptions.OnlyActive));
        }
        return bearingManufacturers;
    }
}
