/*
 * Abstracts a WPF modal window: content, title key, owner, taskbar and startup placement are set
 * before ShowDialog, whose nullable result is also kept in DialogResult. Handlers of Closing can
 * cancel the close, while Closed follows it.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace ElsaFen.LibInternal.Basics.ModalWindow
{
    public interface IModalWindow
    {
        event CancelEventHandler Closing;
        event EventHandler Closed;
        
        string WindowId { get; set; }
        string Name { get; set; }
        object Content { get; set; }
        string TitleKey { get; set; }
        bool? DialogResult { get; }
        bool Topmost { get; set; }
        bool ShowActivated { get; set; }
        Visibility CloseButtonVisibility { get; set; }
        Window Owner { get; set; }
        bool ShowInTaskbar { get; set; }
        WindowStartupLocation WindowStartupLocation { get; set; }
        bool? ShowDialog();
        void Close();
    }
}
