namespace ElsaFen.SmartUtility.Helpers
{
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using LibInternal.Basics.Communication;
    using LibVisual.Wpf.Interfaces;
    using SmartUtility.Interfaces;
    using LibVisual.Wpf.Helper;

    /// <summary>
    /// This class is the helper class for the <see cref="SensorListListView"/> implementation.
    /// </summary>
    public class SensorListListViewHelper : ISensorListListViewHelper
    {
        /// <summary>
        /// The <see cref="FrameworkVisualTreeHelper"/> implementing instance.
        /// </summary>
        private IVisualTreeHelper visualTreeHelper;

        /// <summary>
        /// The <see cref="IKeyboard"/> interface instance.
        /// </summary>
        private IKeyboard keyboard;

        /// <summary>
        /// Initializes a new instance of the <see cref="SensorListListViewHelper"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SensorListListViewHelper()
        {
            // empty constructor
        }

        /// <summary>
        /// Gets or sets the visual tree helper instance.
        /// </summary>
        /// <returns>The <see cref="FrameworkVisualTreeHelper"/> instance.</returns>
        public IVisualTreeHelper VisualTreeHelper
        {
            // Created lazily on first use so that a replacement assigned through the setter takes
            // effect if it is set before first use.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.visualTreeHelper ?? (this.visualTreeHelper = new FrameworkVisualTreeHelper());
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => this.visualTreeHelper = value;
        }

        /// <summary>
        /// Gets or sets the <see cref="IKeyboard"/> interface instance.
        /// </summary>
        public IKeyboard Keyboard
        {
            // Created lazily in the same way, so a different keyboard source can be assigned
            // before the first click.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.keyboard ?? (this.keyboard = new KeyboardHelper()); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.keyboard = value; }
        }

        /// <summary>
        /// Changes the selection of the device information found in the original source found.
        /// </summary>
        /// <param name="originalSource">The original source.</param>
        /// <returns><c>True</c> if the selection was successfully changed.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ChangeSelectionOfDeviceInformationListItem(DependencyObject originalSource)
        {
            // The click source is usually a child element of the row, so the search walks up the
            // visual tree to the enclosing ListBoxItem.
            var result = this.VisualTreeHelper.VisualUpwardSearch<ListBoxItem>(originalSource);

            if (result == null)
            {
                return false;
            }

            // Rows whose content is not a DeviceInformation are ignored and reported as unchanged.
            if (!(result.Content is DeviceInformation deviceInformation))
            {
                return false;
            }

            // A plain click can only select an online device; an offline device is always left
            // deselected, and a selected device is deselected.
            deviceInformation.Selected = deviceInformation.Online && !deviceInformation.Selected;
            return true;
        }

        /// <summary>
        /// Changes the selection of the <see cref="DeviceInformation"/> in the original source found.
        /// </summary>
        /// <param name="originalSource">The original source.</param>
        /// <returns>True if the selection was changed with crtrl keypressed.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ChangeSelectionOfDeviceInformationListItemWithhCtrlButtonHolt(DependencyObject originalSource)
        {
            // Either Ctrl key counts; without one, nothing is searched and false tells the caller
            // to treat the click as a plain click.
            if (!this.Keyboard.IsKeyDown(Key.LeftCtrl) &&
                !this.Keyboard.IsKeyDown(Key.RightCtrl))
            {
                return false;
            }

            var result = this.VisualTreeHelper.VisualUpwardSearch<ListBoxItem>(originalSource);

            if (result == null)
            {
                return false;
            }

            if (!(result.Content is DeviceInformation deviceInformation))
            {
                return false;
            }

            // With Ctrl held, the flag is flipped regardless of the Online state, so an offline
            // device can be selected this way.
            deviceInformation.Selected = !deviceInformation.Selected;
            return true;
        }
    }
}
