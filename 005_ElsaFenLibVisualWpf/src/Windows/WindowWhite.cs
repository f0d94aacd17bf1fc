// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WindowWhite.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Windows
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using ElsaFen.LibInternal.Basics.ModalWindow;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;

    /// <summary>
    /// The white window of the program: the main window and every modal dialog. It tells whether
    /// the user closed it with the close button of its title bar, and can hide that button.
    /// </summary>
    public class WindowWhite : Window, IModalWindow
    {
        private const int GwlStyle = -16;
        private const int WsSysMenu = 0x80000;
        private const int WmSysCommand = 0x0112;
        private const int ScClose = 0xF060;

        private string titleKey;
        private Visibility closeButtonVisibility = Visibility.Visible;

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowWhite" /> class.
        /// </summary>
        public WindowWhite()
        {
            this.Background = Brushes.White;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user closed the window with the close
        /// button of its title bar (or Alt+F4). Whoever handles it resets it.
        /// </summary>
        public bool CloseButtonClicked { get; set; }

        /// <inheritdoc />
        public string WindowId { get; set; }

        /// <summary>
        /// Gets or sets the resource key of the title; setting a known key sets the translated title.
        /// </summary>
        public string TitleKey
        {
            get => this.titleKey;
            set
            {
                this.titleKey = value;
                var title = string.IsNullOrEmpty(value) ? null : StringResourceHelper.GetResourceString(value);
                if (title != null)
                {
                    this.Title = title;
                }
            }
        }

        /// <inheritdoc />
        public Visibility CloseButtonVisibility
        {
            get => this.closeButtonVisibility;
            set
            {
                this.closeButtonVisibility = value;
                this.ApplyCloseButtonVisibility();
            }
        }

        /// <inheritdoc />
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            (PresentationSource.FromVisual(this) as HwndSource)?.AddHook(this.WindowHook);
            this.ApplyCloseButtonVisibility();
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int index, int newLong);

        private IntPtr WindowHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WmSysCommand && (wParam.ToInt32() & 0xFFF0) == ScClose)
            {
                this.CloseButtonClicked = true;
            }

            return IntPtr.Zero;
        }

        private void ApplyCloseButtonVisibility()
        {
            var handle = new WindowInteropHelper(this).Handle;
            if (handle == IntPtr.Zero)
            {
                return;
            }

            // The close button belongs to the system menu of the title bar.
            var style = GetWindowLong(handle, GwlStyle);
            style = this.closeButtonVisibility == Visibility.Visible ? style | WsSysMenu : style & ~WsSysMenu;
            SetWindowLong(handle, GwlStyle, style);
        }
    }
}
