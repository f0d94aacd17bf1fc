using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Requests the condition analysis of the time signals of the current trend between the
    /// cursors, through RequestConditionAnalyzer, where the licence allows it.
    /// </summary>
    public class CaPlugin : TrendRangePlugin
    {
        public CaPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        public Action<List<TimesignalsFromTrend>> RequestConditionAnalyzer { get; set; }

        protected override string MenuText => Strings.ViewerConditionAnalyzer;

        protected override bool Enabled => ViewerLicense?.FeatureAccessConditionAnalyzerEnabled ?? false;

        protected override void Execute(DateTime start, DateTime end, List<TimesignalsFromTrend> signals)
        {
            RequestConditionAnalyzer?.Invoke(signals);
        }
    }
}
