// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : FolderBrowserView.xaml.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Views
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// Shows the folders of the drives; its data context is a FolderBrowserViewModel.
    /// </summary>
    public partial class FolderBrowserView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FolderBrowserView" /> class.
        /// </summary>
        public FolderBrowserView()
        {
            this.InitializeComponent();
        }
    }
}
