/*
 * Manages a top bar control over the render control. On resize it is placed with fixed left and
 * right margins. While the mouse hovers without a button pressed, it scrolls down when the pointer
 * is within a few pixels of its top edge and up otherwise. It snaps up on mouse leave, on focus
 * loss outside its bounds, or on deactivation when focus has left the render control. It publishes
 * the bar's height as an offset change when settings are populated and when the user pins or
 * unpins it. SetupUserInterface subscribes the options handler that Dispose removes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    public class TopBarPlugin : BasePlugin
    {
        /// <summary>
        /// The initial visibility comes from the ShowToolbar option, which also drives IsUp in
        /// SetupUserInterface and OnOptionsChange.
        /// </summary>
        private ITopBar topBar = new TopBar(Options.Options.Instance.ViewerOptions.ShowToolbar);
        private const int LeftOffset = 4;
        private const int RightOffset = 8;
        private const int TopBarScrollOffset = 8;

        public TopBarPlugin(PluginChangedDelegate pluginChanged, Control renderControl,
            SignalContainerBase signalContainer) : base(pluginChanged, renderControl, signalContainer) { }
        
        public override void FocusLost(bool mouseInBounds, out bool needsRedrawing)
        {
            needsRedrawing = false;
            if (!mouseInBounds) 
                HideTopBar();
        }
        public override void MouseLeave()
        {
            HideTopBar();
        }
        public override void PopulateSettings()
        {
            DoPluginChangeCallback(this, new OffsetChange(topBar.Height));
        }
        public override void PluginChange(object sender, BasePluginChange change)
        {
            base.PluginChange(sender, change);
            if (change is null)
                return;
            topBar.PluginChange(sender, change);
            if (change is OffsetChange offsetChange)
            {
                // An incoming offset sets the bar's top, truncated to int; for example, a Height
                // of 30.7 places the bar at y=30.
                topBar.Top = (int)offsetChange.Height;
                topBar.Invalidate(true);
            }
        }
        public override void SizeChanged(Rectangle clientRect)
        {
            base.SizeChanged(clientRect);
            if (topBar is null)
                return;
            topBar.Left = LeftOffset;
            // The width is the client width minus RightOffset, so a 500-pixel client gives a
            // 492-pixel bar starting at x=4.
            topBar.Width = clientRect.Width - RightOffset;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing comes before the Disposed check, so a repeated Dispose still detaches
            // the handler without disposing the bar again.
            GlobalChangeDelegator.Instance.OnOptionsChange -= OnOptionsChange;
            if (Disposed)
            {
                base.Dispose(disposing);
                return;
            }
            if (disposing)
            {
                topBar?.Dispose();
                topBar = null;
            }
            base.Dispose(disposing);
        }
        protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            // Hover scrolling is skipped while any mouse button is held.
            if (e.Button != MouseButtons.None)
                return;
            
            // With Top at 20, a pointer at y=28 or above scrolls the bar down, and y=29 or below
            // scrolls it up.
            topBar?.InitScroll(e.Location.Y <= topBar.Top + TopBarScrollOffset ? 
                TopBarScrollDirection.Down : TopBarScrollDirection.Up);
        }
        protected override void SetActive(bool active)
        {
            if (active)
                return;
            // The bar is hidden only when the focused control is not the render control or one of
            // its descendants.
            if (!SystemHelper.IsParentOf(RenderControl, SystemHelper.FocusedControl())) 
                HideTopBar();
        }
        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            topBar.SetDiagram(RenderControl);
            topBar.PinChangedByUser = OnPinChangedByUser;
            topBar.FocusedCallback = OnFocusedCallback;
            topBar.Cursor = System.Windows.Forms.Cursors.Default;
            // IsUp is the inverse of ShowToolbar, so a toolbar that is turned off starts scrolled
            // up.
            topBar.IsUp = !Options.Options.Instance.ViewerOptions.ShowToolbar;
            GlobalChangeDelegator.Instance.OnOptionsChange += OnOptionsChange;
        }

        private void OnOptionsChange(object sender, EventArgs e)
        {
            bool show = Options.Options.Instance.ViewerOptions.ShowToolbar;
            topBar.IsUp = !show;
            DoRedrawCallback();
        }
        private void OnFocusedCallback(object sender, EventArgs<bool> e)
        {
            FocusedCallback?.Invoke(this, e);
        }
        private void OnPinChangedByUser(object sender, EventArgs<bool> e)
        {
            // Pinning publishes the bar height as the offset, and unpinning publishes 0 so other
            // plugins can take back that space.
            DoPluginChangeCallback(this, new OffsetChange(e.Data ? topBar.Height : 0));
            DoRedrawCallback();
        }
        
        private void HideTopBar()
        {
            topBar?.InitScroll(TopBarScrollDirection.ImmediateUp);   
        }
    }
}
