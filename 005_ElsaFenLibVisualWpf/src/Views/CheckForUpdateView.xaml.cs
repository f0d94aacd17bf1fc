// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : CheckForUpdateView.xaml.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Views
{
    using System.Diagnostics;
    using System.Windows.Navigation;
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// Shows what the update check found; its data context is a CheckForUpdateViewModel. A
    /// download link opens in the browser.
    /// </summary>
    public partial class CheckForUpdateView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CheckForUpdateView" /> class.
        /// </summary>
        public CheckForUpdateView()
        {
            this.InitializeComponent();
        }

        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.AbsoluteUri);
            e.Handled = true;
        }
    }
}
