/*
 * Describes the modal view model of the manual sensor-add dialog. It holds a settable model, the
 * culture used for display, and OK, cancel and help commands.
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

        /// <summary>
        /// Execute Help
        /// </summary>
        void ExecuteHelp();
    }
}
