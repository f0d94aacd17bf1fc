// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : AboutViewModel.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// The about dialog: the program's name, description and version; the left button opens the
    /// help, the right one closes the dialog.
    /// </summary>
    public class AboutViewModel : ViewModelBase, IAboutWindow, IModalViewModel
    {
        private ICommand leftButtonCommand;
        private ICommand rightButtonCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutViewModel" /> class.
        /// </summary>
        /// <param name="messageService">Shows an error the help raises.</param>
        public AboutViewModel(IWpfMessageService messageService)
        {
            this.MessageService = messageService;
            this.LeftButtonText = Strings.MenuHelp;
            this.RightButtonText = Strings.Close;
        }

        /// <inheritdoc />
        public event EventHandler CloseViewModel;

        /// <inheritdoc />
        public string WindowName { get; set; }

        /// <summary>
        /// Gets the name of the program.
        /// </summary>
        public string ApplicationName => ProductManager.Instance.ApplicationName;

        /// <summary>
        /// Gets the description of the program.
        /// </summary>
        public string Description => ProductManager.Instance.Description;

        /// <summary>
        /// Gets the version of the program.
        /// </summary>
        public Version ProductVersion => ProductManager.Instance.ProductVersion;

        /// <inheritdoc />
        public string LeftButtonText { get; set; }

        /// <inheritdoc />
        public string RightButtonText { get; set; }

        /// <summary>
        /// Gets the command of the left button.
        /// </summary>
        public ICommand LeftButtonCommand => this.leftButtonCommand ?? (this.leftButtonCommand = new RelayCommand(this.OnClickLeftButton));

        /// <summary>
        /// Gets the command of the right button.
        /// </summary>
        public ICommand RightButtonCommand => this.rightButtonCommand ?? (this.rightButtonCommand = new RelayCommand(this.OnClickRightButton));

        /// <summary>
        /// Gets the service that shows errors.
        /// </summary>
        public IWpfMessageService MessageService { get; }

        /// <inheritdoc />
        public void OnClickLeftButton()
        {
            try
            {
                HelpFileManager.Instance.ExecuteHelp(this, EventArgs.Empty);
            }
            catch (Exception exception)
            {
                this.MessageService?.ShowError(Strings.Error, exception.Message, OkCancelButtons.OkOnly);
            }
        }

        /// <inheritdoc />
        public void OnClickRightButton()
        {
            this.CloseViewModel?.Invoke(this, new EventArgs<bool>(true));
        }

        /// <inheritdoc />
        public void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <inheritdoc />
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
        }
    }
}
