/*
 * View model for the communication options page, exposing its model and the save-devices and
 * invert-selection commands.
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
