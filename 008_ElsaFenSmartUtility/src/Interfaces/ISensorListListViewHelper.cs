/*
 * Toggles the selection of a device list item from an event's original source element, with a
 * variant for Ctrl held; both return a bool.
 */
using System.Windows;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ISensorListListViewHelper
    {
        bool ChangeSelectionOfDeviceInformationListItem(DependencyObject originalSource);

        bool ChangeSelectionOfDeviceInformationListItemWithhCtrlButtonHolt(DependencyObject originalSource);
    }
}
