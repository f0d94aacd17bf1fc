// ***********************************************************************
// Project          : LibVisual
// File             : IWizardModelBase.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System;

    /// <summary>
    /// Wizard model that owns device data; Save returns whether sending to the device succeeded.
    /// </summary>
    public interface IWizardModelBase : IDisposable
    {
        /// <summary>
        /// loads the necessary data from the device
        /// </summary>
        void LoadData();

        /// <summary>
        /// calls save on all viewmodels
        /// Then tries to send the data to the device
        /// </summary>
        bool Save();

        /// <summary>
        /// calls the help for the current page
        /// </summary>
        void ExecuteHelp();
    }
}
