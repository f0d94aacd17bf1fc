using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Plugins.Changes;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The tool bar of a diagram: it holds the controls of the plug-ins and slides in at the top
    /// of the diagram unless it is pinned.
    /// </summary>
    public interface ITopBar : IDisposable
    {
        int Height { get; set; }

        int Top { get; set; }

        int Left { get; set; }

        int Width { get; set; }

        Cursor Cursor { get; set; }

        /// <summary>
        /// True while the bar is not pinned and stays hidden until the mouse comes to the top.
        /// </summary>
        bool IsUp { get; set; }

        /// <summary>
        /// Raised when the user pins (true) or unpins (false) the bar.
        /// </summary>
        EventHandler<EventArgs<bool>> PinChangedByUser { get; set; }

        /// <summary>
        /// Raised when a control of the bar gets the focus, so the diagram can become active.
        /// </summary>
        EventHandler<EventArgs<bool>> FocusedCallback { get; set; }

        /// <summary>
        /// Puts the bar on the diagram's control.
        /// </summary>
        void SetDiagram(Control diagram);

        /// <summary>
        /// Answers the plug-ins' changes; an AttachPluginChange gets the plug-in's controls.
        /// </summary>
        void PluginChange(object sender, BasePluginChange change);

        void InitScroll(TopBarScrollDirection direction);

        void Invalidate(bool invalidateChildren);
    }
}
