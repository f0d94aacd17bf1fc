/*
 * Contract for the communication options page. It holds UDP ports for searching and configuring
 * sensors, the search interval, and parallel limits for data downloads, configuration transfers
 * and firmware uploads, each as an up-down value object. It also keeps a device list filled
 * through OnSearchDevices and stored through OnSaveDevices, with selection helpers and column
 * widths. A collection of ItemsControl children is created, loaded and removed on request.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageCommunicationSettingsModel : IOptionPageSettingsModelCommon
    {
        SiamIntegerUpDownValueObject UdpPortSearchSensor { get; set; }

        SiamIntegerUpDownValueObject UdpPortConfigureSensor { get; set; }

        SiamIntegerUpDownValueObject SearchInterval { get; set; }

        SiamIntegerUpDownValueObject MaxParallelDataDownloads { get; set; }

        SiamIntegerUpDownValueObject MaxParallelConfigUpDownloads { get; set; }

        SiamIntegerUpDownValueObject MaxParallelFirmwareUpload { get; set; }

        /// <summary>
        /// A ConcurrentBag allows adds from several threads, while Devices is the observable
        /// collection; how entries move between them is up to the implementation.
        /// </summary>
        ConcurrentBag<DeviceInformation> DeviceList { get; set; }

        SortableObservableCollection<DeviceInformation> Devices { get; set; }

        ObservableCollection<ItemsControl> ChildrenList { get; set; }

        double SelectedColumnWidth { get; set; }

        double AlarmColumnWidth { get; set; }

        double DeviceNameColumnWidth { get; set; }

        bool ShowDeviceList { get; set; }

        List<string> Contents { get; set; }

        ISettings InternalSettings { get; set; }

        void OnSearchDevices(object sender);

        void OnSaveDevices();

        /// <summary>
        /// Takes a collection and returns one, so callers can assign the result back to
        /// ChildrenList.
        /// </summary>
        ObservableCollection<ItemsControl> RemoveChildren(
            object sender,
            ObservableCollection<ItemsControl> list);

        ObservableCollection<ItemsControl> CreateChildren(
            ObservableCollection<ItemsControl> list);

        void SelectAllSensors();

        void SelectNoneSensors();

        void InvertSelection();

        void LoadChildren();
    }
}
