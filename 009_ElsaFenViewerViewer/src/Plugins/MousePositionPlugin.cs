using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using SharpDX.DirectWrite;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Shows the values at the mouse, in the units of the coordinate system under it, beside the
    /// mouse.
    /// </summary>
    public class MousePositionPlugin : BasePlugin
    {
        private IView currentView;
        private Point? mouse;

        public MousePositionPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        public override void PluginChange(object sender, BasePluginChange change)
        {
            base.PluginChange(sender, change);
            if (change is PresenterChange presenterChange)
            {
                currentView = presenterChange.CurrentView;
            }
        }

        protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = Text(e.Location) != Text(mouse);
            mouse = e.Location;
        }

        public override void MouseLeave()
        {
            mouse = null;
            DoRedrawCallback();
        }

        /// <summary>
        /// The values at the point in the coordinate system under it, or null.
        /// </summary>
        private string Text(Point? point)
        {
            if (point == null || currentView == null)
            {
                return null;
            }

            for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
            {
                ICoordinateSystemBase system = currentView[i];
                if (system.Visible && system.Signals?.Count > 0 && system.CheckInside(point.Value.X, point.Value.Y))
                {
                    Tripel values = system.GetValuesAt(point.Value.X, point.Value.Y, system.GetMinimumValues().Z);
                    return system.ScaleWithXUnit(values.X) + " / " + system.ScaleWithYUnit(values.Y);
                }
            }

            return null;
        }

        public override void Render()
        {
            string text = Text(mouse);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            SharpDX.RectangleF size = DX.Instance.MeasureText(text, TextAlignment.Leading, false, 1000);
            DX.Instance.Text(new SharpDX.RectangleF(mouse.Value.X + 14, mouse.Value.Y + 14, size.Width + 2, size.Height), text, TextAlignment.Leading, ParagraphAlignment.Near, SharpDX.Color.Black);
        }
    }
}
