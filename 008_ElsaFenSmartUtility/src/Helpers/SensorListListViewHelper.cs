/*
 * Toggles the Selected flag of a device shown in a list when it is clicked, starting from the
 * element that raised the click. Both methods walk up the visual tree to the enclosing ListBoxItem
 * and require its content to be DeviceInformation. Each returns whether it changed anything. The
 * visual tree helper and the keyboard are created lazily and can be replaced through their
 * setters.
 */
using System.Windows;
using System.Windows.Controls;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.Helpers
{
    public class SensorListListViewHelper : ISensorListListViewHelper
    {
        private IVisualTreeHelper visualTreeHelper;

        /// <inheritdoc />
        public IVisualTreeHelper VisualTreeHelper
        {
            get => visualTreeHelper ?? (visualTreeHelper = new FrameworkVisualTreeHelper());
            set => visualTreeHelper = value;
        }

        private IKeyboard keyboard;

        /// <inheritdoc />
        public IKeyboard Keyboard
        {
            get => keyboard ?? (keyboard = new KeyboardHelper());
            set => keyboard = value;
        }

        #region ISensorListListViewHelper

        /// <inheritdoc />
        public bool ChangeSelectionOfDeviceInformationListItem(DependencyObject originalSource)
        {
            // The click source can be an inner element of the item's template, so the search
            // climbs to the ListBoxItem that contains it.
            var clickedInListBoxItem = VisualTreeHelper.VisualUpwardSearch<ListBoxItem>(originalSource);
            if (clickedInListBoxItem == null)
            {
                return false;
            }
            if (!(clickedInListBoxItem.Content is DeviceInformation deviceInformation))
            {
                return false;
            }
            // Offline devices always end up deselected, while online devices flip. For example,
            // Online true and Selected false gives true, whereas Online false gives false whatever
            // Selected was.
            deviceInformation.Selected = deviceInformation.Online && !deviceInformation.Selected;
            return true;
        }

        /// <inheritdoc />
        public bool ChangeSelectionOfDeviceInformationListItemWithhCtrlButtonHolt(DependencyObject originalSource)
        {
            // continue only if the ctrl button of the keyboard is holded
            if (!(Keyboard.IsKeyDown(System.Windows.Input.Key.LeftCtrl) || Keyboard.IsKeyDown(System.Windows.Input.Key.RightCtrl)))
            {
                return false;
            }
            var clickedInListBoxItem = VisualTreeHelper.VisualUpwardSearch<ListBoxItem>(originalSource);
            if (clickedInListBoxItem == null)
            {
                return false;
            }
            if (!(clickedInListBoxItem.Content is DeviceInformation deviceInformation))
            {
                return false;
            }
            // Unlike the plain click, this flips Selected regardless of Online.
            deviceInformation.Selected = !deviceInformation.Selected;
            return true;
        }

        #endregion
    }
}
