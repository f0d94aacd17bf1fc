/*
 * Contract for step models that list devices found in a data folder, chosen from
 * LoadDataDirectories or the standard data directory. ScanFolderForDevices fills the picture;
 * selection helpers include choosing by main alarm or any alarm. Folder and directory validity are
 * checked separately, directory problems go to InvalidDataDirectoryError, and results leave
 * through AddResult. Options cover going on with non-converted data and deleting raw data after
 * import, each with its own visibility.
 */
using System.Collections.Generic;
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    public interface IFolderSensorModel : IBaseModel
    {
        SortableObservableCollection<DeviceInformation> Devices { get; set; }

        double AlarmColumnWith { get; set; }

        double SelectedColumnWith { get; set; }

        double DeviceNameColumnWith { get; set; }

        double SerialNumberColumnWith { get; set; }

        double IpAdressColumnWith { get; set; }

        double FirmwareVersionColumnWith { get; set; }

        double LastDownloadDateColumnWith { get; set; }

        double FileStatusColumnWith { get; set; }

        AddResult AddResult { get; set; }

        ErrorObject InvalidDataDirectoryError { get; set; }

        DirectoryList LoadDataDirectories { get; set; }

        string LoadDataDirectory { get; set; }

        string StandardDataDirectory { get; set; }

        bool AllowProceedingNonConverted { get; set; }

        bool DeleteRawDataAfterSucessImport { get; set; }

        Visibility ShowDeleteRawDataAfterSucessImport { get; set; }

        Visibility ShowDataDirectoryPicker { get; }

        bool DeviceListButtonsAndContextMenuEnabled { get; }

        void ScanFolderForDevices();

        void SelectAllSensors();

        void SelectNoneSensors();

        /// <summary>
        /// Non-generic IList matches the type of a WPF list control's SelectedItems.
        /// </summary>
        void InvertSensorSelection(System.Collections.IList deviceList);

        void SelectMainAlarm();

        void SelectAnyAlarm();

        bool Save();

        bool IsValidDataFolder();

        void ResetErrorProvider();

        bool IsValidLoadDataDirectory();
    }
}
