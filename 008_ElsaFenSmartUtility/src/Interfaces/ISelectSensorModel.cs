/*
 * Contract for the sensor-selection step. It keeps a sortable observable device list into which
 * devices are added or updated, and helpers to select all, none or the inverse and count
 * selections. It also remembers the last sort column and direction, column widths, a
 * single-selection switch and a read-only search interval.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ISelectSensorModel : IDisposable
    {
        SortableObservableCollection<DeviceInformation> Devices { get; }

        string LastSortedColumn { get; set; }

        ListSortDirection LastSortDirection { get; set; }

        double AlarmColumnWith { get; set; }

        double SelectedColumnWith { get; set; }

        double DeviceNameColumnWith { get; set; }

        double SerialNumberColumnWith { get; set; }

        double IpAdressColumnWith { get; set; }

        double FirmwareVersionColumnWith { get; set; }

        bool OnlyOneSensorAllowed { get; set; }

        int DeviceSearchInterval { get; }

        void AddOrUpdateDeviceInformation(DeviceInformation deviceInformation);

        void SelectAllSensors();

        void SelectNoneSensors();

        int IndexOf(DeviceInformation deviceInformation);

        int SelectedCount();

        /// <summary>
        /// Takes a non-generic IList, the same type as a WPF list control's SelectedItems.
        /// </summary>
        void InvertSensorSelection(System.Collections.IList deviceList);

        void RefreshSensorList();

        bool Save();
    }
}
