using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// Common base of the view models for folder sensor pages; it exposes the list commands and the
    /// page validation and save.
    /// </summary>
    public interface IFolderSensorViewModelBase
    {
        /// <summary>
        /// Commands for the device list toolbar and context menu.
        /// </summary>
        ICommand RefreshSensorListCommand { get; }
        ICommand SelectAllCommand { get; }
        ICommand SelectNoneCommand { get; }
        ICommand InvertedSelectionCommand { get; }
        ICommand AllAlarmSelectionCommand { get; }
        /// <summary>
        /// Selects only the devices with the main alarm state.
        /// </summary>
        ICommand MainAlarmSelectionCommand { get; }

        /// <summary>
        /// Validates the page
        /// </summary>
        /// <returns>True, if valid, false otherwise</returns>
        bool IsValid();

        /// <summary>
        /// Save the content
        /// </summary>
        void Save();
    }
}
