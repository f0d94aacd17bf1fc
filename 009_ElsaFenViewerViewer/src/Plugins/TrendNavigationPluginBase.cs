using System.Windows.Forms;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Navigation from a trend to its time signals: the markers of the time signals measured with
    /// the trend are highlighted under the mouse; resting on one asks TimeSignalHover for a
    /// preview, and a double click asks TimeSignalDoubleClick to show the time signals (added to
    /// those shown while Ctrl is held).
    /// </summary>
    public class TrendNavigationPluginBase : BasePlugin
    {
        /// <summary>Distance in pixels within which the mouse is on a marker.</summary>
        private const float HitDistance = 8;

        private PreviewForm previewForm;

        public TrendNavigationPluginBase(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        public TrendNavigationActionDelegate TimeSignalDoubleClick { get; set; }

        public TrendHoverDelegate TimeSignalHover { get; set; }

        /// <summary>
        /// The trend and marker under the point, or null.
        /// </summary>
        private Trend FindMarker(int x, int y, out TimesignalsFromTrend marker)
        {
            marker = null;
            if (SignalContainer == null)
            {
                return null;
            }

            foreach (IBaseData signal in SignalContainer)
            {
                if (!(signal is Trend trend) || trend.CoordinateSystem == null || !trend.Visible || trend.TimeSignals == null)
                {
                    continue;
                }

                Vector3 translation = trend.CoordinateSystem.GetDataTranslationVector();
                Vector3 scale = trend.CoordinateSystem.GetDataScaleVector();
                DX.Instance.SetWorldMatrix(Matrix.Identity);
                for (int i = 0; i < trend.TimeSignals.Count && i < trend.TimeSignalPositions.Count; i++)
                {
                    Vector2 screen = DX.Instance.ProjectTo2D(translation + trend.TimeSignalPositions[i].MultiplyComponents(scale));
                    if (Vector2.Distance(screen, new Vector2(x, y)) <= HitDistance)
                    {
                        marker = trend.TimeSignals[i];
                        return trend;
                    }
                }
            }

            return null;
        }

        protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            Trend trend = FindMarker(e.X, e.Y, out TimesignalsFromTrend marker);
            foreach (IBaseData signal in SignalContainer)
            {
                if (signal is Trend other && other.TimeSignals != null)
                {
                    foreach (var item in other.TimeSignals)
                    {
                        bool highlight = item == marker;
                        needsRedrawing |= item.Highlight != highlight;
                        item.Highlight = highlight;
                    }
                }
            }

            if (trend == null)
            {
                previewForm?.Hide();
            }
        }

        protected override void MouseHover(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            Trend trend = FindMarker(e.X, e.Y, out TimesignalsFromTrend marker);
            if (trend == null || TimeSignalHover == null)
            {
                return;
            }

            var args = new TimeSignalHoverEventArgs { Model = trend.Model, TimesignalGuids = marker, ConfigName = trend.ConfigurationAndJobName };
            TimeSignalHover(this, args);
            if (args.Signals == null || args.Signals.Count == 0)
            {
                return;
            }

            if (previewForm == null || previewForm.IsDisposed)
            {
                previewForm = new PreviewForm();
            }

            previewForm.ClearSignals();
            foreach (var signal in args.Signals)
            {
                previewForm.AddSignal(signal);
            }

            previewForm.ShowAtMousePosition(RenderControl.FindForm());
        }

        protected override void DoubleClick(MouseEventArgs mouseEventArgs, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            Trend trend = FindMarker(mouseEventArgs.X, mouseEventArgs.Y, out TimesignalsFromTrend marker);
            if (trend == null || TimeSignalDoubleClick == null)
            {
                return;
            }

            previewForm?.Hide();
            TimeSignalDoubleClick(this, new TrendNavigationEventArgs
            {
                Model = trend.Model,
                TimesignalsFromTrend = marker,
                ConfigName = trend.ConfigurationAndJobName,
                Name = trend.CharacValueName,
                AddSignal = (modifierKeys & Keys.Control) == Keys.Control,
            });
            cancelOtherPlugins = true;
            needsRedrawing = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                previewForm?.Dispose();
                previewForm = null;
            }

            base.Dispose(disposing);
        }
    }
}
