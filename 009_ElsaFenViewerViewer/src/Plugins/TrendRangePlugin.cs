using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Base of the plug-ins that act on the time signals of the current trend between the base and
    /// the measure cursor: they add an entry to the diagram's context menu.
    /// </summary>
    public abstract class TrendRangePlugin : BasePlugin
    {
        private ToolStripMenuItem menuItem;

        protected TrendRangePlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        /// <summary>
        /// The cursor positions last reported, as OLE dates on the trend's X axis.
        /// </summary>
        protected double RangeStart { get; private set; }

        protected double RangeEnd { get; private set; }

        /// <summary>
        /// The text of the context menu entry.
        /// </summary>
        protected abstract string MenuText { get; }

        /// <summary>
        /// Whether the entry is offered at all.
        /// </summary>
        protected virtual bool Enabled => true;

        protected abstract void Execute(DateTime start, DateTime end, List<TimesignalsFromTrend> signals);

        public override void PluginChange(object sender, BasePluginChange change)
        {
            base.PluginChange(sender, change);
            if (change is CursorChange cursors)
            {
                RangeStart = Math.Min(cursors.BaseCursorValues.X, cursors.MeasureCursorValues.X);
                RangeEnd = Math.Max(cursors.BaseCursorValues.X, cursors.MeasureCursorValues.X);
            }
        }

        protected override void SetupContextMenuAndTools()
        {
            base.SetupContextMenuAndTools();
            if (!(SignalContainer is TrendContainer) || !Enabled)
            {
                return;
            }

            if (RenderControl.ContextMenuStrip == null)
            {
                RenderControl.ContextMenuStrip = new ContextMenuStrip();
            }

            menuItem = new ToolStripMenuItem(MenuText);
            menuItem.Click += (s, e) => Execute(DateTime.FromOADate(RangeStart), DateTime.FromOADate(RangeEnd), SignalsInRange());
            RenderControl.ContextMenuStrip.Items.Add(menuItem);
        }

        /// <summary>
        /// The time signals of the current trend measured between the cursors.
        /// </summary>
        protected List<TimesignalsFromTrend> SignalsInRange()
        {
            if (!(CurrentSignal is Trend trend) || trend.TimeSignals == null)
            {
                return new List<TimesignalsFromTrend>();
            }

            return trend.TimeSignals.Where(t => t.TimeStamp.ToOADate() >= RangeStart && t.TimeStamp.ToOADate() <= RangeEnd).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menuItem != null)
            {
                RenderControl.ContextMenuStrip?.Items.Remove(menuItem);
                menuItem.Dispose();
                menuItem = null;
            }

            base.Dispose(disposing);
        }
    }
}
