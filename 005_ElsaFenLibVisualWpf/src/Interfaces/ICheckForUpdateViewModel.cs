/*
 * Declares the contract for a modal view model that offers cancel, ok and help commands, a list of
 * update intervals with a selected one, the application and firmware versions, and the devices
 * offered for update.
 */
namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;

    /// <summary>
    /// Describes a view model used to check for updates of the application and its devices.
    /// </summary>
    public interface ICheckForUpdateViewModel : IModalViewModel
    {
        ICommand CancelCommand { get; }

        ICommand OkCommand { get; }
        
        ICommand HelpCommand { get; }

        DevicesListViewColumnWidthContainer ColumnWidth { get; set; }

        List<OptionUpdateIntervalCombo> Intervals { get; set; }

        OptionUpdateIntervalCombo SelectedInterval { get; set; }

        Version ApplicationVersion { get;  }

        string ApplicationName { get;  }

        Version FirmwareVersion { get;  }

        /// <summary>
        /// This has no setter, so a view binds to one collection instance and follows its item
        /// changes through collection change notifications.
        /// </summary>
        ObservableCollection<DeviceInformation> UpdateDevices { get; }
    }
}
