// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : ViewModelBase.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.ViewModels
{
    using System;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;

    /// <summary>
    /// Base of the view models of dialogs: a dependency object that notifies its changes and is
    /// disposed when its dialog has closed.
    /// </summary>
    public abstract class ViewModelBase : NotificationBase, IDisposable
    {
        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases what the view model holds.
        /// </summary>
        /// <param name="disposing">true when called from Dispose.</param>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
