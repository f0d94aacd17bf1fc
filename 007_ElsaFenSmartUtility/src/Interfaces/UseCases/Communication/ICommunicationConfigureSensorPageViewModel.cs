using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Communication
{
    /// <summary>
    /// View model of the sensor configuration page; its commands handle focus, keys and text
    /// changes in the address fields.
    /// </summary>
    public interface ICommunicationConfigureSensorPageViewModel
    {
        /// <summary>
        /// Model that is used by the view
        /// </summary>
        ICommunicationConfigureSensorModel Model { get; set; }

        /// <summary>
        /// Command that executes after selection has changed.
        /// </summary>
        ICommand DhcpModeSelectionChangedCommand { get; }

        /// <summary>
        /// Command that is executed when a TextBox gets the focus.
        /// It says the TextBox to select all text inside.
        /// </summary>
        ICommand TextBoxSelectAllCommand { get; }

        /// <summary>
        /// Command that is executed after key is pressed inside text box
        /// jumps to next textbox inside a row
        /// </summary>
        ICommand AdressPreviewKeyDownNextCommand { get; }

        /// <summary>
        /// Make it possible to copy just the clicked text and not select the whole text.
        /// </summary>
        ICommand SelectivelyIgnoreMouseButtonCommand { get; }

        /// <summary>
        /// Command that is executed when address text has been changed.
        /// </summary>
        ICommand AdressTextChangedCommand { get; }

        /// <summary>
        /// Command that is executed when host name text has been changed
        /// Valid host text
        /// </summary>
        ICommand HostNameTextChangedCommand { get; }

        /// <summary>
        /// Command that is executed when Loaded method is called.
        /// </summary>
        ICommand LoadedCommand { get; }
    }
}
