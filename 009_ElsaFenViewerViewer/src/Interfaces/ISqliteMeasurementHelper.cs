using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Comments;
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Represents a sqlite measurement (= dataset) helper.
    /// </summary>
    public interface ISqliteMeasurementHelper
    {
        #region Properties

        /// <summary>
        /// Time signal links grouped by a string key; each list holds the TimesignalsFromTrend
        /// entries for that key.
        /// </summary>
        Dictionary<string, List<TimesignalsFromTrend>> TimesignalsFromTrend { get; }

        /// <summary>
        /// Gets a value indicating whether reading and writing this container worked
        /// </summary>
        bool Erroneous { get; }

        /// <summary>
        /// Container which has been used to create this helper
        /// </summary>
        string ContainerPath { get; set; }

        /// <summary>
        /// Timesignal containers
        /// </summary>
        SmartUtilityTimeSignalContainers Container { get; }

        /// <summary>
        /// Comment container. Coupled with a view and syncs all comments with each other.
        /// </summary>
        CommentContainer CommentContainer { get; set; }

        /// <summary>
        /// Data management service this helper uses to reach the dataset.
        /// </summary>
        IDataManagementService DataLayer { get; set; }

        /// <summary>
        /// Dataset (parent) comment container
        /// </summary>
        DatasetCommentContainer DatasetCommentContainer { get; set; }

        /// <summary>
        /// Dataset comments keyed by string.
        /// </summary>
        Dictionary<string, string> DatasetCommentList { get; }

        /// <summary>
        /// Path of configfile which will be used or has been used to create this container
        /// </summary>
        string ConfigFilePath { get; set; }

        /// <summary>
        /// Measurement running infos
        /// </summary>
        List<ISmartUtilityDatabaseInstance> Instances { get; }

        /// <summary>
        /// Maps a Guid to the list of bearing Guids configured for it.
        /// </summary>
        Dictionary<Guid, List<Guid>> BearingConfigMap { get; }

        #endregion

        /// <summary>
        /// Gets first and last timestamp
        /// </summary>
        /// <returns></returns>
        Tuple<DateTime, DateTime> GetFirstAndLastTimestamp();

        /// <summary>
        /// Gets all user defined bearings
        /// </summary>
        /// <returns></returns>
        IEnumerable<NhBearing> GetUserDefinedNhBearings();

        /// <summary>
        /// Gets all infos by config file path
        /// </summary>
        /// <returns></returns>
        List<IVhfDeviceInfo> GetInfosByConfigFile(string configFile);

        /// <summary>
        /// Gets correct config by current trend
        /// </summary>
        /// <returns></returns>
        NhConfigurationSaveType GetConfigByTimeStamp();

        /// <summary>
        /// Assigns frequency bands to the spectrum, taken from the measurement configuration with
        /// this Guid.
        /// </summary>
        void SetFrequencyBands(ISpectrum spectrum, Guid measurementConfigGuid);

        /// <summary>
        /// Returns the Guid of the characteristic value configuration for the given trend.
        /// </summary>
        Guid GetCharacteristicValueConfig(Guid associatedTrend);

        /// <summary>
        /// Returns the Guid of the unit for a characteristic value configuration.
        /// </summary>
        Guid GetUnitOfCharacteristicValueConfig(Guid baseUuid);

        /// <summary>
        /// Returns the time signal links that belong to the given trend display container.
        /// </summary>
        List<TimesignalsFromTrend> GetTimesignalLinks(ITrendDisplayContainer trendDisplayContainer);

        /// <summary>
        /// Looks up the trend display container with this Guid.
        /// </summary>
        ITrendDisplayContainer GetTrendDisplayContainer(Guid guid);

        /// <summary>
        /// Builds the planning level tree; HasPlanningLevels tells whether any levels exist.
        /// </summary>
        PlanningLevelTree GetPlanningLevelTree();

        bool HasPlanningLevels();

        /// <summary>
        /// Returns the job configuration with this Guid.
        /// </summary>
        NhJobConfig GetJobConfig(Guid guid);

        /// <summary>
        /// Inserts the levels and reports whether it worked; the job config maps are inserted
        /// separately.
        /// </summary>
        bool InsertPlanningLevels(List<NhPlanningLevel> levels);

        bool InsertPlanningLevelJobConfigMaps(List<NhPlanningLevelJobConfigMap> maps);

        /// <summary>
        /// Deletes the rows of T whose current Guid is in the list from the named table, and
        /// reports whether it worked. T must derive from NhCurrentUuidEntity and have a
        /// parameterless constructor.
        /// </summary>
        bool DeletePermanent<T>(List<Guid> currentUuids, string tableName) where T : NhCurrentUuidEntity, new();

        /// <summary>
        /// Returns the FFT window type configured for the measurement configuration with this Guid.
        /// </summary>
        LibInternal.Basics.Enumerations.Viewer.FftWindowType GetWindowTypeForSpectrum(Guid measurementConfigCurrentUuid);

        /// <summary>
        /// Initializes this instance (reads out configurations and comments from databse)
        /// </summary>
        void Init();

        /// <summary>
        /// Creates a comment container for a given signal with all its comments
        /// </summary>
        /// <param name="signal"></param>
        /// <returns></returns>
        CommentList GetComments(IBaseData signal);

        /// <summary>
        /// Gets a comment, which belongs to the dataset (parent)
        /// </summary>
        /// <returns></returns>
        string GetDataSetComment(Guid guid);

        /// <summary>
        /// Dispose
        /// </summary>
        void Dispose();

        /// <summary>
        /// Sets bearings
        /// </summary>
        /// <param name="signal"></param>
        void SetBearings(ISmartUtilityTimeSignal signal);

        /// <summary>
        /// Saves pending comments and then releases resources, in that order.
        /// </summary>
        void SaveCommentsAndCleanup();

        /// <summary>
        /// Returns the bearing with this current Guid.
        /// </summary>
        NhBearing GetNhBearing(Guid currentUuid);
    }
}
