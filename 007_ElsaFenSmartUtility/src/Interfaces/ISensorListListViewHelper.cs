using System.Windows;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Helper for sensor list selection
    /// </summary>
    public interface ISensorListListViewHelper
    {
        /// <summary>
        /// Changes the selection of <see cref="ListViewItem"/> in the sensorsListView control.
        /// </summary>
        /// <param name="originalSource">The object where a change of the selection was detected.</param>
        /// <returns>True, if reselection should not be handled; false otherwise/>.</returns>
        bool ChangeSelectionOfDeviceInformationListItem(DependencyObject originalSource);

        /// <summary>
        /// Changes the selection of <see cref="ListViewItem"/> in the sensorsListView control.
        /// </summary>
        /// <param name="originalSource">The object where a change of the selection was detected.</param>
        /// <returns>True, if reselection should not be handled; false otherwise/>.</returns>
        bool ChangeSelectionOfDeviceInformationListItemWithhCtrlButtonHolt(DependencyObject originalSource);
    }
}
