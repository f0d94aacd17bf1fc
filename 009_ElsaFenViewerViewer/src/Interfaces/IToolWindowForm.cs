/*
 * Lists the members a parent form uses to show, place, size and raise a tool window and to learn
 * when it closes or activates. The event and property names match those of
 * System.Windows.Forms.Form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IToolWindowForm : IDisposable
    {
        #region Properties for Parent Form

        event FormClosedEventHandler FormClosed;

        event EventHandler Closed;
        
        event EventHandler Activated;

        Point Location { get; set; }

        Size Size { get; set; }

        SignalDescription TitleResourceName { get; set; }

        #endregion

        #region Methods for Parent Form

        /// <summary>
        /// Location and size are nullable, so a caller can pass null for them. How null is handled
        /// is decided by the implementing class.
        /// </summary>
        void Show(Point? location, Form parentForm);

        void Show(Point? location, Size? size, Form parentForm);

        void BringToFrontWithoutActivation();

        void BringToFront();

        #endregion
    }
}
