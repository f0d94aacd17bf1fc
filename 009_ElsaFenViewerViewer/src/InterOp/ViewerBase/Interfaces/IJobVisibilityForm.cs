using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces
{
    /// <summary>
    /// job visibility form interface
    /// </summary>
    public interface IJobVisibilityForm : IDisposable
    {
        /// <summary>
        /// Sets the trend configs.
        /// </summary>
        /// <param name="trendConfigs">The trend configs.</param>
        /// <param name="broadBandTrend">The broad band trend.</param>
        void SetTrendConfigs(List<TrendConfigModel> trendConfigs, TrendConfigModel broadBandTrend);
        
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <returns>dialog result</returns>
        DialogResult ShowDialog();
    }
}
