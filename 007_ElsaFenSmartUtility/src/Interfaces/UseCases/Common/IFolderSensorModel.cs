using System.Collections;
using System.Collections.Generic;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// Interface for Sensor Model
    /// </summary>
    public interface IFolderSensorModel : IBaseModel
    {
        /// <summary>
        /// All devices
        /// </summary>
        SortableObservableCollection<DeviceInformation> Devices { get; set; }

        /// <summary>
        /// Column widths are properties so the layout can be kept between uses.
        /// </summary>
        double AlarmColumnWith { get; set; }

        /// <summary>
        /// Width of the selected column.
        /// </summary>
        double SelectedColumnWith { get; set; }

        /// <summary>
        /// Width of the device name column.
        /// </summary>
        double DeviceNameColumnWith { get; set; }

        /// <summary>
        /// Width of the serial number column.
        /// </summary>
        double SerialNumberColumnWith { get; set; }

        /// <summary>
        /// Width of the IP address column.
        /// </summary>
        double IpAdressColumnWith { get; set; }

        /// <summary>
        /// Width of the firmware version column.
        /// </summary>
        double FirmwareVersionColumnWith { get; set; }

        /// <summary>
        /// Width of the last download date column.
        /// </summary>
        double LastDownloadDateColumnWith { get; set; }

        /// <summary>
        /// Width of the file status column.
        /// </summary>
        double FileStatusColumnWith { get; set; }

        /// <summary>
        /// Result of "Add by IP address"
        /// </summary>
        AddResult AddResult { get; set; }

        /// <summary>
        /// Error object for invalid load data directory
        /// </summary>
        ErrorObject InvalidDataDirectoryError { get; set; }

        /// <summary>
        /// List of default paths where SmartUtility will search for data for import.
        /// </summary>
        DirectoryList LoadDataDirectories { get; set; }

        /// <summary>
        /// Directory for loading data
        /// </summary>
        string LoadDataDirectory { get; set; }

        /// <summary>
        /// Directory for data import, app settings ("LoadDataDirectory")
        /// </summary>
        string StandardDataDirectory { get; set; }

        /// <summary>
        /// Indicates whether the user is allowed to convert non-converted data files in the data directory
        /// </summary>
        bool AllowProceedingNonConverted { get; set; }

        /// <summary>
        /// Defines whether data remain in the source directory after the import is complete.
        /// </summary>
        bool DeleteRawDataAfterSucessImport { get; set; }

        /// <summary>
        /// Defines whether the listbox item "Delete after sucess" should be shown (callback method)
        /// </summary>
        Visibility ShowDeleteRawDataAfterSucessImport { get; set; }

        /// <summary>
        /// Visibility of the data folder picker in xaml GUI
        /// </summary>
        Visibility ShowDataDirectoryPicker { get; }

        /// <summary>
        /// Indicates whether the device list buttons and context menu are enabled
        /// </summary>
        bool DeviceListButtonsAndContextMenuEnabled { get; }

        /// <summary>
        /// Filters devices from external converting into list of selected devices inside the softare
        /// </summary>
        void ScanFolderForDevices();

        /// <summary>
        /// Select all sensors in list
        /// </summary>
        void SelectAllSensors();

        /// <summary>
        /// Deselect all sensors in list
        /// </summary>
        void SelectNoneSensors();

        /// <summary>
        /// Inverted select all devices in list
        /// </summary>
        /// <param name="deviceList">Devices in the device list</param>
        void InvertSensorSelection(IList deviceList);

        /// <summary>
        /// Select main alarm state
        /// </summary>
        void SelectMainAlarm();

        /// <summary>
        /// Select any alarm state
        /// </summary>
        void SelectAnyAlarm();

        /// <summary>
        /// Saves settings
        /// </summary>
        /// <returns>True, if settings was saved successfully</returns>
        bool Save();

        /// <summary>
        /// Additional validation
        /// </summary>
        /// <returns>True if valid</returns>
        bool IsValidDataFolder();

        /// <summary>
        /// Reset error flag in order to repeat validation.
        /// </summary>
        void ResetErrorProvider();

        /// <summary>
        /// Additional external data directory validation
        /// </summary>
        /// <returns>True if valid</returns>
        bool IsValidLoadDataDirectory();
    }
}
