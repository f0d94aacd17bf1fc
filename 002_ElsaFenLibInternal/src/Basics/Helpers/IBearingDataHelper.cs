/*
 * Declares the data access contract for bearings, bearing manufacturers, bearing favourites and
 * the maps between favourites and bearings, with lookups, inserts, updates and deletes that
 * identify entities by Guid and exchange them as Nh business entities.
 */
namespace ElsaFen.LibInternal.Basics.Helpers
{
    using System;
    using System.Collections.Generic;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Database;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public interface IBearingDataHelper
    {
        IDataManagementService DataManagementService { get; set; }
        bool BearingFavouriteBearingMapExists(Guid guid);
        /// <summary>
        /// Bearings to delete are passed keyed by their Guid, and the method returns a list of
        /// Guids.
        /// </summary>
        List<Guid> DeleteBearing(Dictionary<Guid, NhBearing> deletedBearingsList);
        void DeleteBearingManufacturer(Dictionary<Guid, NhBearingManufacturer> deletedManufacturerList);
        void DeletePermanentBearingFavouriteBearingMap(NhBearingFavouriteBearingMap nhBearingFavouriteBearingMap);
        void Flush();
        /// <summary>
        /// Defaults differ: omitting the option loads only active manufacturers here, but
        /// GetAllBearings loads all bearings.
        /// </summary>
        List<NhBearingManufacturer> GetAllBearingManufacturers(LoadActiveOptions options = LoadActiveOptions.OnlyActive);
        List<NhBearing> GetAllBearings(LoadActiveOptions options = LoadActiveOptions.All);


        NhBearing GetBearing(Guid currentUuid);

        Dictionary<Guid, List<Guid>> GetBearingConfigMap();
        NhBearingManufacturer GetBearingManufacturer(Guid currentUuid);
        List<NhBearingFavourite> GetNhBearingFavourites(string favouritegroupName = "");
        Dictionary<Guid, NhBearing> GetUsedBearings();
        IEnumerable<NhBearing> GetUserDefinedBearings();

        List<NhBearingManufacturer> GetUserDefinedManufacturers();

        void InsertBearing(NhBearing bearing);

        /// <summary>
        /// Inserting and updating a favourite report their outcome as a bool, unlike the other
        /// inserts, which return nothing.
        /// </summary>
        bool InsertBearingFavourite(NhBearingFavourite nhBearingFavourite);
        void InsertBearingManufacturer(NhBearingManufacturer manufacturer);
        void InsertFavouriteBearingMaps(IEnumerable<NhBearingFavouriteBearingMap> nhBearingFavouriteBearingMaps);
        void UpdateBearings(IEnumerable<NhBearing> nhBearings);
        bool UpdateFavouriteBearing(NhBearingFavourite nhBearingFavourite);
    }
}
