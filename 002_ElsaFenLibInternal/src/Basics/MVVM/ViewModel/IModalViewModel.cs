/*
 * Declares a modal window's view model: a CloseViewModel event, a WindowName, and handlers for the
 * window's closing, which can be cancelled through CancelEventArgs, and closed events.
 */
using System;
using System.ComponentModel;

namespace ElsaFen.LibInternal.Basics.MVVM.ViewModel
{
    public interface IModalViewModel
    {
        event EventHandler CloseViewModel;

        string WindowName { get; set; }

        void OnModalWindowClosed(object sender, System.EventArgs e);

        void OnModalWindowClosing(object sender, CancelEventArgs e);
    }
}
