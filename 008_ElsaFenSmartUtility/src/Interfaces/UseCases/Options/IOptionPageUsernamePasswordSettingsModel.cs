/*
 * Declares a disposable model for an options page that holds a user name, a password, a repeated
 * password and a decryption password, each paired with its own ErrorObject. It also holds a
 * sortable collection of DeviceInformation sensors with one selected entry. Its methods cover
 * loading data, validating, saving, reacting to a sensor selection change, resetting the
 * credentials and removing a sensor.
 */
using System.Windows;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using System;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUsernamePasswordSettingsModel : IDisposable
    {
        #region properties
        ErrorObject ValidUserNameError { get; set; }
        ErrorObject ValidPasswordError { get; set; }
        ErrorObject ValidDecryptionPasswordError { get; set; }
        ErrorObject ValidRepeatedPasswordError { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string RepeatedPassword { get; set; }
        string DecryptionPassword { get; set; }
        /// <summary>
        /// Sensors has only a getter, so callers change the collection's contents instead of
        /// replacing it.
        /// </summary>
        SortableObservableCollection<DeviceInformation> Sensors { get; }
        DeviceInformation SelectedSensor { get; set; }
        #endregion
        #region Methods
        void InitializeData();
        bool IsValid();
        /// <summary>
        /// Save reports its outcome as a bool, which callers need to check.
        /// </summary>
        bool Save();
        void SensorSelectionChanged();
        void ResetUsernamePassword();
        void RemoveSensor();
        #endregion
    }
}
