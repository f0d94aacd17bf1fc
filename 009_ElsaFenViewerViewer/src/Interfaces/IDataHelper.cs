/*
 * Defines access to bearing and bearing manufacturer data. It exposes lookups, favourites, a path
 * to a global database, and add, update and delete operations. Save, the delete methods and
 * UpdateNhBearing return bools.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Classes;
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IDataHelper
    {
        /// <summary>
        /// Keyed by Guid, the same key type used by GetBearing and CanDeleteBearing.
        /// </summary>
        Dictionary<Guid, Bearings> AllKnowBearings { get; set; }
        List<Guid> Favourites { get; }
        List<NhBearingManufacturer> ManuafacturerList { get; }
        List<IBearingDataHelper> BearingDataHelpers { get; set; }
        string PathToGlobalDb { get; set; }
        NhBearing GetBearing(Guid currentUuid);
        /// <summary>
        /// The map goes from a Guid to a list of Guids; the method returns an NhBearing instead of
        /// void.
        /// </summary>
        NhBearing AddNhBearing(NhBearing bearingToAdd, Dictionary<Guid, List<Guid>> bearingConfigMaps);
        void AddNhBearings(IEnumerable<NhBearing> nhBearings, Dictionary<Guid, List<Guid>> bearingConfigsMap);
        void AddBearingManufacturers(List<NhBearingManufacturer> manufacturers);
        NhBearingManufacturer AddBearingManufacturer(NhBearingManufacturer manufacturer);
        /// <summary>
        /// Takes a Guid, while DeleteBearing takes the entity itself.
        /// </summary>
        bool CanDeleteBearing(Guid guid);
        bool DeleteBearing(NhBearing bearing);
        bool DeleteBearingManufacturer(NhBearingManufacturer manufacturer);
        bool CheckIfDbExists();
        bool Save();
        void StoreFavouriteBearingGuids();
        bool UpdateNhBearing(NhBearing nhbearing);
        /// <summary>
        /// Declared with no return value; the name signals that the next property read should
        /// refresh.
        /// </summary>
        void ForcePropertiesToRefreshOnNextCall();
    }
}
