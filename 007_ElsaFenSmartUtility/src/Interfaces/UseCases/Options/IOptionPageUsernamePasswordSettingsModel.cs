using System;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface for username password options dialog
    /// </summary>
    public interface IOptionPageUsernamePasswordSettingsModel : IDisposable
    {
        /// <summary>
        /// Error object for user name
        /// </summary>
        ErrorObject ValidUserNameError { get; set; }

        /// <summary>
        /// Error object for password
        /// </summary>
        ErrorObject ValidPasswordError { get; set; }

        /// <summary>
        /// Error object for decryption password
        /// </summary>
        ErrorObject ValidDecryptionPasswordError { get; set; }

        /// <summary>
        /// Error object for repeated password
        /// </summary>
        ErrorObject ValidRepeatedPasswordError { get; set; }

        /// <summary>
        /// Active authorized username
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Active authorized password
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Active authorized repeated password
        /// </summary>
        string RepeatedPassword { get; set; }

        /// <summary>
        /// Active authorized decryption password
        /// </summary>
        string DecryptionPassword { get; set; }

        /// <summary>
        /// Get current sensors for list view
        /// </summary>
        SortableObservableCollection<DeviceInformation> Sensors { get; }

        /// <summary>
        /// User selection on list view if sensors
        /// </summary>
        DeviceInformation SelectedSensor { get; set; }

        /// <summary>
        /// Initialise data
        /// </summary>
        void InitializeData();

        /// <summary>
        /// Checks the contents
        /// </summary>
        /// <returns>False, if one or more data are not correct</returns>
        bool IsValid();

        /// <summary>
        /// Saves the settings
        /// </summary>
        /// <returns>True, if all required information are valid; false otherwise</returns>
        bool Save();

        /// <summary>
        /// Sensor selection changed event handler
        /// </summary>
        void SensorSelectionChanged();

        /// <summary>
        /// Reset single sensor username password or all
        /// </summary>
        void ResetUsernamePassword();

        /// <summary>
        /// Removes the selected sensor from the list.
        /// </summary>
        void RemoveSensor();
    }
}
