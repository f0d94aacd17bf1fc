using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Exports the time signals of the current trend between the cursors to files, through
    /// ExportTimesignals.
    /// </summary>
    public class FileExportPlugin : TrendRangePlugin
    {
        public FileExportPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        /// <summary>
        /// Writes the time signals (start, end, signals, the trend's tree node).
        /// </summary>
        public Action<DateTime, DateTime, List<TimesignalsFromTrend>, NavigationTreeModel> ExportTimesignals { get; set; }

        protected override string MenuText => Strings.ViewerExport;

        protected override void Execute(DateTime start, DateTime end, List<TimesignalsFromTrend> signals)
        {
            ExportTimesignals?.Invoke(start, end, signals, CurrentSignal?.Model);
        }
    }
}
