using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
    /// <summary>
    /// Client for the service platform API; the model methods and their String variants fetch the
    /// same data.
    /// </summary>
    public interface IServicePlatformHelper : IDisposable
    {
        /// <summary>
        /// Optional port number of the server.
        /// </summary>
        decimal Port { get; set; }

        /// <summary>
        /// The IP address of the server that hosts SEP.
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// The user account name used to access the API.
        /// </summary>
        byte[] User { get; set; }

        /// <summary>
        /// The user account password used to access the API.
        /// </summary>
        byte[] Password { get; set; }

        /// <summary>
        /// Authenticate current user and password
        /// </summary>
        /// <returns>true if the credentials are valid</returns>
        bool Authenticate();
       

        #region devices
        /// <summary>
        /// Devices of the authenticated account; call Authenticate first.
        /// </summary>
        List<Device> GetDeviceList();

        string GetDevicesString();
        #endregion

        #region jobs

        Jobs GetJobs(int id);

        string GetJobsString(int id);

        #endregion

        #region trends

        /// <summary>
        /// Get the trend with the given ID and return its result
        /// </summary>
        /// <param name="id">The ID of the trend</param>
        /// <returns>returns the trend with the given ID</returns>
        string GetLimitedTrendString(int id, int count);

        /// <summary>
        /// Returns the trend limited by the given date.
        /// </summary>
        string GetTimeLimitedTrendString(int id, DateTime date);

        ServicePlatformTrend GetTrend(int id, DateTime date);

        string GetTrendString(int id);

        #endregion

        #region timesignals

        /// <summary>
        /// Get the timesignals by a trendconfig-Id and a last datasetId and return its result
        /// Add all timesignals to ServicePlatform object and return it
        /// </summary>
        /// <param name="trendConfigId">the ID of the trend config</param>
        /// <param name="lastDatasetId">the ID of the last dataset</param>
        /// <returns>returns the timesignals by the trend-configId and the last dataset-ID</returns>
        string GetTimesignalsString(int trendConfigId, int lastDatasetId);


        /// <summary>
        /// Loads all comments stored for the given designator.
        /// </summary>
        List<CloudComment> LoadCommentFromCloud(string designatorGuid);


        /// <summary>
        /// Get the timesignals by a trendconfig-Id and a last datasetId and return its result
        /// </summary>
        /// <param name="trendConfigId">the ID of the trend config</param>
        /// <param name="lastDatasetId">the ID of the last dataset</param>
        /// <returns>returns the timesignals by the trend-configId and the last dataset-ID</returns>
        Timesignals GetTimesignals(int trendConfigId, int lastDatasetId);

        ServicePlatformTimesignal GetTimesignal(int id);

        string GetTimesignalString(int id);

        string GetBearingsString(int id);

        Components GetBearings(int id);

        string GetComponentsString(int id);

        Components GetComponents(int id);

        string GetFrequencybandsString(int id);


        FrequencyBandsContainer GetFrequencyBands(int id);

        #endregion

        #region locations
        Location GetLocations(int id);

        string GetLocationsString(int id);

        Location GetRootLocation();

        string GetRootLocationsString();
        #endregion


        #region comments

        /// <summary>
        /// SaveCommentToCloud and DeleteComment change the comments stored on the server.
        /// </summary>
        void SaveCommentToCloud(ICloudComment comment);

        void DeleteComment(Guid commentGuid);


        #endregion comments
    }
}
