/*
 * Describes a disposable Windows Forms tool window with close and activation events, a location, a
 * size and a SignalDescription title. Show takes an optional location and size, and the window can
 * be brought to front with or without activating it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.LibInternal.Basics.Interfaces.Viewer
{
    public interface IToolWindowForm : IDisposable
    {
        event FormClosedEventHandler FormClosed;
        
        event EventHandler Closed;
        
        event EventHandler Activated;
       
        Point Location { get; set; }
      
        Size Size { get; set; }
       
        SignalDescription TitleResourceName { get; set; }

        void Show(Point? location);
       
        void Show(Point? location, Size? size);
        
        void BringToFrontWithoutActivation();
        
        void BringToFront();
    }
}
