// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : AboutView.xaml.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Views
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// Shows the folders of the drives; its data context is a AboutViewModel.
    /// </summary>
    public partial class AboutView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AboutView" /> class.
        /// </summary>
        public AboutView()
        {
            this.InitializeComponent();
        }
    }
}
