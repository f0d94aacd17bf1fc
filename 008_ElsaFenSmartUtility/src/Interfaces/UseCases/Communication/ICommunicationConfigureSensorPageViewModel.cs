/*
 * Page view model for sensor configuration. It exposes commands for DHCP mode changes, select-all
 * and key navigation in address boxes, mouse-button handling, address and hostname text changes,
 * and loading.
 */
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Communication
{
    public interface ICommunicationConfigureSensorPageViewModel
    {
        ICommunicationConfigureSensorModel Model { get; set; }

        ICommand DhcpModeSelectionChangedCommand { get; }

        ICommand TextBoxSelectAllCommand { get; }

        ICommand AdressPreviewKeyDownNextCommand { get; }

        ICommand SelectivelyIgnoreMouseButtonCommand { get; }

        ICommand AdressTextChangedCommand { get; }

        ICommand HostNameTextChangedCommand { get; }

        ICommand LoadedCommand { get; }
    }
}
