// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : MailBoxBrowserView.xaml.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Views
{
    using System.Windows;
    using ElsaFen.LibInternal.Basics.MVVM.View;
    using ElsaFen.LibVisual.Wpf.ViewModels;

    /// <summary>
    /// Shows the folders of a mailbox; its data context is a MailBoxBrowserViewModel.
    /// </summary>
    public partial class MailBoxBrowserView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MailBoxBrowserView" /> class.
        /// </summary>
        public MailBoxBrowserView()
        {
            this.InitializeComponent();
        }

        private void OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            (this.DataContext as MailBoxBrowserViewModel)?.SelectedItemChangedCommand.Execute(e.NewValue);
        }
    }
}
