/*
 * Defines the contract between the viewer host and a plugin. The host forwards mouse, key, focus,
 * size, unit, culture and option events through it. The event methods report through out flags
 * whether other plugins should be skipped and whether a redraw is needed. The plugin reaches back
 * to the host through settable delegate properties and through callbacks installed with the
 * Set…Callback methods.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IBasePlugin
    {
        bool AreSignalsAssigned { get; }
        IBaseData CurrentSignal { get; set; }
        bool Disposed { get; }
        SignalContainerCallback ExchangeSignalContainerCallback { get; set; }
        ViewerActivateDelegate FocusedCallback { get; set; }
        GetBitmapDelegate GetBitmapCallback { get; set; }
        PluginChangedDelegate OnPluginChanged { get; set; }
        RedrawDelegate RedrawCallback { get; set; }
        /// <summary>
        /// The plugin exposes its own WinForms Control as the render surface.
        /// </summary>
        Control RenderControl { get; }
        ISignalContainerBase SignalContainer { get; }
        bool ViewerActive { get; set; }
        bool Visible { get; set; }
        void AfterRender();
        void BeforeRender();
        void BindStringResources();
        /// <summary>
        /// Declared directly rather than through IDisposable, so using statements cannot be applied
        /// to an IBasePlugin variable.
        /// </summary>
        void Dispose();
        /// <summary>
        /// cancelOtherPlugins and needsRedrawing are out parameters, so every implementation must
        /// assign both on every path.
        /// </summary>
        void DoMouseOperation(MouseOperation m, MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing);
        void DoUnfocusedMouseOperation(MouseOperation m, MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing);
        void EndUpdate();
        void FocusLost(bool mouseInBounds, out bool needsRedrawing);
        /// <summary>
        /// The tabTitle and create parameters match the string and bool inputs of the Func
        /// installed with SetViewerRequestCallback.
        /// </summary>
        ViewerBase<T> GetViewer<T>(string tabTitle, bool create) where T : IBaseData;
        void HighlightSignal(string guid);
        void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing);
        void MouseLeave();
        void MoveToBackground();
        void MoveToForeground();
        void NotifyCultureChanged();
        void OptionsChanged();
        void PluginChange(object sender, BasePluginChange change);
        void PopulateSettings();
        void Render();
        void Init();
        void SetGetSpectrumTabsCallback(Func<List<string>> value);
        void SetTimesignalTabsCallback(Func<List<string>> value);
        void SetViewerRequestCallback<T>(Func<string, bool, ViewerBase<T>> value) where T : IBaseData;
        void SizeChanged(Rectangle clientRect);
        void SpectrumTabRemoved(string text);
        void XUnitChanged(object signal, object unit);
        void YUnitChanged(object signal, object unit);
        void SetPageType(PageType pageType);
    }
}
