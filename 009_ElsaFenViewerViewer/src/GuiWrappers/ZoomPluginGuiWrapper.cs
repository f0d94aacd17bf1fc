/*
 * Links zoom commands and button states between a zoom plugin and the GUI. ZoomIn, ZoomOut and
 * ZoomOutFull are settable actions. Three required constructor callbacks receive the enable flags
 * forwarded by the Enable methods.
 */
using System;

using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class ZoomPluginGuiWrapper : GuiWrapperBase, IZoomPluginGuiWrapper
    {
        public Action ZoomOutFull { get; set; }
        public Action ZoomOut { get; set; }
        public Action ZoomIn { get; set; }

        /// <summary>
        /// The parameters run full, out, in, while the Enable methods run in, out, full. Each
        /// callback still lands in its matching field, so call sites must pass arguments in this
        /// signature's order.
        /// </summary>
        public ZoomPluginGuiWrapper(Action<bool> zoomOutFullEnabled, Action<bool> zoomOutEnabled, Action<bool> zoomInEnabled)
        {
            setZoomOutFullEnabled = zoomOutFullEnabled ?? throw new ArgumentNullException(nameof(zoomOutFullEnabled));
            setZoomOutEnabled = zoomOutEnabled ?? throw new ArgumentNullException(nameof(zoomOutEnabled));
            setZoomInEnabled = zoomInEnabled ?? throw new ArgumentNullException(nameof(zoomInEnabled));
        }

        public void EnableZoomIn(bool enable)
        {
            setZoomInEnabled.Invoke(enable);
        }

        public void EnableZoomOut(bool enable)
        {
            setZoomOutEnabled.Invoke(enable);
        }

        public void EnableZoomOutFull(bool enable)
        {
            setZoomOutFullEnabled.Invoke(enable);
        }

        private readonly Action<bool> setZoomOutFullEnabled;
        private readonly Action<bool> setZoomOutEnabled;
        private readonly Action<bool> setZoomInEnabled;
    }
}
