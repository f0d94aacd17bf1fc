/*
 * Defines a modal dialog for building a distribution. Callers load trends, show the dialog, and
 * then read the selected X and Y trends, filters and date range.
 */
using ElsaFen.Viewer.Viewer.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IDistributionSelectionForm : IDisposable
    {
        List<ITrend> AllTrends { get; }
        List<ITrend> YAxisTrends { get; }
        ITrend XAxisTrend { get; }
        List<DistributionFilterModel> Filter { get; }
        /// <summary>
        /// Start and end dates are exposed as double values, not DateTime.
        /// </summary>
        double StartDate { get; }
        double EndDate { get; }

        DialogResult ShowModalDialog();
        void LoadAllTrends(List<ITrend> sourceTrends);
    }
}
