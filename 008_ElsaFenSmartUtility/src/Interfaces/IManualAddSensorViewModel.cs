/*
 * Modal view model for adding a sensor by hand. It wraps the model, exposes the current culture
 * and offers OK, cancel and help commands; ExecuteHelp can also be called directly.
 */
using System.Globalization;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IManualAddSensorViewModel : IModalViewModel
    {
        IManualAddSensorModel Model { get; set; }

        CultureInfo CurrentCulture { get; }

        ICommand CancelCommand { get; }

        ICommand HelpCommand { get; }

        ICommand OkCommand { get; }

        void ExecuteHelp();
    }
}
