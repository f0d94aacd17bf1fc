namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Interfaces;

    /// <summary>
    /// Represents a form to filter a trend
    /// </summary>
    public interface ITrendFilterForm : IDisposable
    {
        /// <summary>
        /// Filter settings
        /// </summary>
        FilterSettings FilterSettings { get; set; }

        /// <summary>
        /// Trends to filter
        /// </summary>
        List<DistributionFilterModel> TrendsToFilter { get; }

        /// <summary>
        /// Indicates whether filters should be shown or not
        /// </summary>
        bool ShowFilters { get; }

        /// <summary>
        /// Shows a modal dialog
        /// </summary>
        DialogResult ShowModalDialog();

        /// <summary>
        /// Sets trends
        /// </summary>
        /// <param name="sourceTrends"></param>
        void SetTrends(List<ITrend> sourceTrends);
    }
}
