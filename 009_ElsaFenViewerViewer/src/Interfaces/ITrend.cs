using ElsaFen.LibInternal.Basics;
namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Tools.Persistence.Helpers;
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a trend
    /// </summary>
    public interface ITrend : IBaseData
    {
        /// <summary>
        /// Triggered both alarms are visible or not
        /// </summary>
        bool AlarmsVisible { get; set; }

        /// <summary>
        /// Lower prealarm
        /// </summary>
        double[] LowerPreAlarm { get; set; }

        /// <summary>
        /// Lower mainalarm
        /// </summary>
        double[] LowerMainAlarm { get; set; }

        /// <summary>
        /// Main alarm
        /// </summary>
        double[] MainAlarm { get; set; }

        /// <summary>
        /// Prealarm
        /// </summary>
        double[] PreAlarm { get; set; }

        /// <summary>
        /// Time signal links
        /// </summary>
        List<TimesignalsFromTrend> TimeSignals { get; set; }

        /// <summary>
        /// Show timesignal markers
        /// </summary>
        bool ShowTimesignalMarkers { get; set; }

        /// <summary>
        /// Indicates whether this trend is an additional channel or not
        /// </summary>
        bool IsAdditionalChannel { get; }

        /// <summary>
        /// Tells whether a lower main alarm limit exists for this trend.
        /// </summary>
        bool LowerMainAlarmDefined { get; }

        /// <summary>
        /// Tells whether a lower pre-alarm limit exists for this trend.
        /// </summary>
        bool LowerPreAlarmDefined { get; }

        /// <summary>
        /// Averaging settings; they only apply when AllowAveraging is true.
        /// </summary>
        AveragingOptions AveragingOptions { get; set; }

        bool AllowAveraging { get; set; }

        /// <summary>
        /// Tells whether measurement running info is available for this trend.
        /// </summary>
        bool HasRunningInfo { get; }

        /// <summary>
        /// Creates the trend alarm infos for a given cursor position
        /// </summary>
        /// <param name="cursor"></param>
        /// <returns></returns>
        string CreateAlarmInfoValues(Tripel cursor);

        /// <summary>
        /// Prepares the time signal positions
        /// </summary>
        /// <param name="logarithm"></param>
        /// <param name="normalize"></param>
        /// <param name="minimum"></param>
        void PrepareTimeSignalPositions(Logarithm logarithm, Tripel normalize, Tripel minimum);

        /// <summary>
        /// Filters the trend
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="filterChannels"></param>
        /// <returns></returns>
        ITrend Filter(double startDate, double endDate, List<DistributionFilterModel> filterChannels);
    }
}
