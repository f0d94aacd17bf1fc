using System.Windows;

namespace ElsaFen.LibInternal.Basics.ModalWindow 
{
    /// <summary>
    /// Window parameters collection
    /// </summary>
    public class ModalWindowParmeters
    {
        /// <summary>
        /// Construct ModalWindowParmeters
        /// -> Set default parameters
        /// </summary>
        public ModalWindowParmeters()
        {
            // Zero leaves Height and Width unset, because CopyParametersTo copies only positive
            // sizes.
            Height = 0;
            Width = 0;
            // The virtual screen spans all monitors, so by default a window may grow to the whole
            // desktop.
            MaxHeight = System.Windows.SystemParameters.VirtualScreenHeight;
            MaxWidth = System.Windows.SystemParameters.VirtualScreenWidth;
            MinHeight = 100;
            MinWidth = 100;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.CanResize;
            ShowInTaskbar = true;
            Owner = null;
            CloseButtonVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Window height
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Window max height
        /// </summary>
        public double MaxHeight { get; set; }

        /// <summary>
        /// Window max width
        /// </summary>
        public double MaxWidth { get; set; }

        /// <summary>
        /// Window min height
        /// </summary>
        public double MinHeight { get; set; }

        /// <summary>
        /// Window min width
        /// </summary>
        public double MinWidth { get; set; }

        /// <summary>
        /// Window resize mode
        /// </summary>
        public ResizeMode ResizeMode { get; set; }

        /// <summary>
        /// Window show/hide in taskbar
        /// </summary>
        public bool ShowInTaskbar { get; set; }

        /// <summary>
        /// Window expand
        /// </summary>
        public SizeToContent SizeToContent { get; set; }

        /// <summary>
        /// Window title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Window title translation key
        /// </summary>
        public string TitleKey { get; set; }

        /// <summary>
        /// Window width
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Window start position
        /// </summary>
        public WindowStartupLocation WindowStartupLocation { get; set; }

        /// <summary>
        /// Window shutdown button visibility
        /// </summary>
        public Visibility CloseButtonVisibility { get; set; }

        /// <summary>
        ///Window owner 
        /// </summary>
        public Window Owner { get; set; }       

        /// <summary>
        /// Windo Id
        /// </summary>
        public string WindowId { get; set; }

        /// <summary>
        /// Copy parameters from property current ModalWindowParmeters object to param
        /// </summary>
        /// <param name="windowToCopy">Target object</param>
        public void CopyParametersTo(IModalWindow windowToCopy)
        {
            // Only Window instances are configured. Any other IModalWindow is left completely
            // unchanged, including CloseButtonVisibility.
            Window modalWindow = windowToCopy as Window;
            if (modalWindow == null)
            {
                return;
            }

            // Each size is copied only when positive, so a zero or negative value keeps the
            // window's own setting.
            if (MinHeight > 0)
            {
                modalWindow.MinHeight = MinHeight;
            }

            if (MinWidth > 0)
            {
                modalWindow.MinWidth = MinWidth;
            }

            if (MaxHeight > 0)
            {
                modalWindow.MaxHeight = MaxHeight;
            }

            if (MaxWidth > 0)
            {
                modalWindow.MaxWidth = MaxWidth;
            }

            if (Height > 0)
            {
                modalWindow.Height = Height;
            }

            if (Width > 0)
            {
                modalWindow.Width = Width;
            }

            // Copied unconditionally, unlike the sizes and titles.
            windowToCopy.CloseButtonVisibility = CloseButtonVisibility;

            // An empty Title or TitleKey keeps whatever the window already has.
            if (!string.IsNullOrEmpty(Title))
            {
                modalWindow.Title = Title;
            }

            if (!string.IsNullOrEmpty(TitleKey))
            {
                windowToCopy.TitleKey = TitleKey;
            }

            // A null or inactive owner is not assigned, so the window then keeps its previous
            // Owner.
            if (Owner != null && Owner.IsActive)
            {
                modalWindow.Owner = Owner;
            }

            // These four are always copied, so defaults from the constructor overwrite the
            // window's own values.
            modalWindow.ResizeMode = ResizeMode;
            modalWindow.ShowInTaskbar = ShowInTaskbar;
            modalWindow.SizeToContent = SizeToContent;
            modalWindow.WindowStartupLocation = WindowStartupLocation;
        }
    }
}
