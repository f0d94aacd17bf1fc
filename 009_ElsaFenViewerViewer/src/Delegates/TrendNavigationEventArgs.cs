using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    /// <summary>
    /// A time signal marker of a trend was double-clicked: the time signals it stands for are to
    /// be shown, added to those shown when AddSignal is set.
    /// </summary>
    public class TrendNavigationEventArgs : EventArgs
    {
        public NavigationTreeModel Model { get; set; }

        public TimesignalsFromTrend TimesignalsFromTrend { get; set; }

        public string ConfigName { get; set; }

        public string Name { get; set; }

        public bool AddSignal { get; set; }
    }

    /// <summary>
    /// The mouse rests on a time signal marker of a trend: the handler puts the signals to preview
    /// into Signals.
    /// </summary>
    public class TimeSignalHoverEventArgs : EventArgs
    {
        public NavigationTreeModel Model { get; set; }

        public TimesignalsFromTrend TimesignalGuids { get; set; }

        public string ConfigName { get; set; }

        public List<ISignalItem> Signals { get; set; }
    }
}
