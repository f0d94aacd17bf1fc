#region using directives
using System;
using System.Collections.Generic;
using NHibernate;
#endregion

namespace ElsaFen.LibInternal.Tools.Database.Interfaces
{
    /// <summary>
    /// 
    /// </summary>
    public interface ISqLiteSession : ISession
    {
        /// <summary>
        /// Interface for the SqLite sessions.
        /// All ids that are guids are translated to decimal numbers to save space.
        /// The translation has to be made over the insert session.
        /// To guaranty an unambiguous translation, only one session is allowed to create new IDs
        /// This "Insert Session can be the session itself or a connected session
        /// This behavior can be forced within the parameter "insert".
        /// To read the guid from a previously translated number, all sessions can use the functions "GetGuid" and GetID".
        /// If (within one session) a GUID or an Id don't exist for a given guid/id, a new one is created automatically.
        /// </summary>
        /// <param name="guid">The guid that needs to be converted into an ID<./param>
        /// <param name="insert">If false, this function is allowed to return exception for new GUIDs, if true, they are inserted at call time</param>
        /// <returns></returns>
        long GetId(Guid guid, bool insert = false);

        /// <summary>
        /// Returns a guid from an ID.
        /// If the ID doesn't exist, an exception is thrown
        /// </summary>
        /// <param name="id">The id e.g. from an NHObject definition</param>
        /// <returns></returns>
        Guid GetGuid(long id);

        /// <summary>
        /// Returns a list of IDs to a list of Guids.
        /// The List internally does a check, when no Guid for the given number is available. If no check should happen, TranslateToNames is to be used.
        /// If (within one session) a GUID or an Id don't exist for a given guid/id, a new one is created.
        /// </summary>
        /// <param name="guids"></param>
        /// <param name="insert">If false, this function is allowed to return exception for new GUIDs, if true, they are inserted at call time</param>
        /// <returns></returns>
        List<long> GetIdList(IList<Guid> guids, bool insert = false);

        /// <summary>
        /// Returns true, if the Guid is stored inside the translation map.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        bool GuidExists(Guid guid);

        /// <summary>
        /// Returns true, if the given ID is availible
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool IdExists(long id);

        /// <summary>
        /// Removes the given ID from the translation as well as from the ID-->Guid map
        /// </summary>
        /// <param name="id"></param>
        void RemoveGuid(long id);

        /// <summary>
        /// Removes a list of Ids from the internal table
        /// </summary>
        /// <param name="ids"></param>
        void RemoveGuids(List<long> ids);

        /// <summary>
        /// Removes the given Guid from the translation as well as from the ID-->Guid map
        /// </summary>
        /// <param name="guid"></param>
        void RemoveGuid(Guid guid);

        /// <summary>
        /// If another session executes an INSERT, the internal cache has to be updated.
        /// This call only executes a DB-Call, if the elapsed time since the last update is greater than 10min or forceRefresh is true.
        /// </summary>
        /// <param name="forceRefresh"></param>
        void RefreshGuidIpMappings(bool forceRefresh = false);

        /// <summary>
        /// Checks if the Cache table already exists and has minimum one valid entry in it (besides the magic header).
        /// An non-existing or invalid cache indicates a manipulated or changed DB-Version (downgrades)
        /// The cache is invalid or does not exist, if an INT16 ID is set but it's either missing or has a wrong timestamp.
        /// (The Cache has manually to be cleared, if an Update to the smc database is done).
        /// </summary>
        /// <returns></returns>
        bool CacheExists();

        /// <summary>
        /// Adds the given guid-Id-Mapping into the cache.
        /// This can be used to clone a translation table from a given source
        /// </summary>
        /// <param name="idGuidMap"></param>
        void AddMapping(Dictionary<Guid, long> idGuidMap);
    }
}
