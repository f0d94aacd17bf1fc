/*
 * Describes the communication options page view model: its settable model and commands to save
 * devices and invert the selection.
 */
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageCommunicationSettingsViewModel
    {
        IOptionPageCommunicationSettingsModel Model { get; set; }

        ICommand SaveDevicesCommand { get; }
        ICommand InvertSelectionCommand { get; }
    }
}
