using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.Viewer
{
    /// <summary>
    /// T must be a reference type implementing IToolWindowForm; Create builds it and Show or Hide
    /// act on it.
    /// </summary>
    public interface IToolWindowHost<T> where T : class, IToolWindowForm
    {
        T Form { get; }

        // Run in main UI thread.
        void Create(Func<T> constructorFunc);

        // Run in main UI thread.
        void Create();

        // Like form.Show() in UI thread asynchronously.
        void Show();

        // Like form.HIde() in UI thread asynchronously.
        void Hide();
    }
}
