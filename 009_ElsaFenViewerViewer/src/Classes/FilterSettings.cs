/*
 * Builds the starting filter state for a list of trends. Each additional channel gets one range
 * filter, seeded with that trend's Y range. A date window covers every trend's X range, with the
 * OLE Automation dates turned into whole seconds and back.
 */
using System;
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class FilterSettings
    {
        #region Constructor

        public FilterSettings(List<ITrend> trends)
        {
            Trends = trends;
            Init();
        }

        #endregion

        #region Properties

        public DateTime MinimumDate { get; private set; }
        public DateTime MaximumDate { get; private set; }
        public List<DistributionFilterModel> Filters { get; set; }
        public double StartDate { get; set; }
        public double EndDate { get; set; }
        public List<ITrend> Trends { get; }
        public bool FilterEnabled { get; set; }

        #endregion

        #region Help methods

        /// <summary>
        /// Trends must be non-null. An empty list gives no filters, leaves MinimumDate near
        /// DateTime.MaxValue and sets MaximumDate to one second past DateTime.MinValue, so the
        /// start lies after the end.
        /// </summary>
        private void Init()
        {
            Filters = new List<DistributionFilterModel>();
            foreach (var trend in Trends)
            {
                if (trend.IsAdditionalChannel)
                {
                    var filter = new DistributionFilterModel()
                    {
                        Trend = trend, Text = trend.CharacValueName, Minimum = trend.MinY, Maximum = trend.MaxY
                    };
                    Filters.Add(filter);
                }
            }
            MinimumDate = DateTime.MaxValue;
            MaximumDate = DateTime.MinValue;
            foreach (ITrend trend in Trends)
            {
                if (DateTime.FromOADate(trend.MinX) < MinimumDate)
                {
                    MinimumDate = DateTime.FromOADate(trend.MinX);
                }
                if (DateTime.FromOADate(trend.MaxX) > MaximumDate)
                {
                    MaximumDate = DateTime.FromOADate(trend.MaxX);
                }
            }
            // The start is truncated, and the end is truncated then moved up one second, so the
            // window covers the data: X limits of 10:15:30.4 and 10:20:05.7 give 10:15:30 to
            // 10:20:06.
            MinimumDate = MinimumDate.AddTicks(-(MinimumDate.Ticks % TimeSpan.TicksPerSecond));
            MaximumDate = MaximumDate.AddTicks(-(MaximumDate.Ticks % TimeSpan.TicksPerSecond));
            MaximumDate = MaximumDate.AddSeconds(1);
            StartDate = MinimumDate.ToOADate();
            EndDate = MaximumDate.ToOADate();
        }

        #endregion
    }
}
