// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : MessageContent.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using ElsaFen.LibInternal.Basics.Cryptography;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.ModalWindow;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;

    /// <summary>
    /// What a message box shows (title, text, image, buttons, an optional check box and password)
    /// and the button the user pressed. The buttons close the window through CloseViewModel.
    /// </summary>
    public class MessageContent : NotificationBase, IMessageContent
    {
        private MessageMode imageMode = MessageMode.Info;
        private OkCancelButtons buttonMode = OkCancelButtons.OkOnly;

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageContent" /> class.
        /// </summary>
        public MessageContent()
        {
            this.WindowParmeters = new ModalWindowParmeters();
            this.CheckBoxVisibility = Visibility.Collapsed;
            this.CloseButtonVisibility = Visibility.Collapsed;
            this.Password = new CryptedString(string.Empty);
            this.Result = ModalResult.None;
            this.OkCommand = new RelayCommand(() => this.Close(ModalResult.Ok));
            this.CancelCommand = new RelayCommand(() => this.Close(ModalResult.Cancel));
            this.YesCommand = new RelayCommand(() => this.Close(ModalResult.Yes));
            this.NoCommand = new RelayCommand(() => this.Close(ModalResult.No));
        }

        /// <inheritdoc />
        public event EventHandler CloseViewModel;

        /// <inheritdoc />
        public string WindowName { get; set; }

        /// <inheritdoc />
        public string MessageId { get; set; }

        /// <inheritdoc />
        public string MessageTitle { get; set; }

        /// <inheritdoc />
        public string Message { get; set; }

        /// <inheritdoc />
        public string CheckBoxText { get; set; }

        /// <inheritdoc />
        public bool CheckBoxChecked { get; set; }

        /// <inheritdoc />
        public Visibility CheckBoxVisibility { get; set; }

        /// <inheritdoc />
        public Visibility CloseButtonVisibility { get; set; }

        /// <inheritdoc />
        public OkCancelButtons ButtonMode
        {
            get => this.buttonMode;
            set
            {
                this.buttonMode = value;
                this.RaisePropertyChanged();
            }
        }

        /// <inheritdoc />
        public MessageMode ImageMode
        {
            get => this.imageMode;
            set
            {
                this.imageMode = value;
                this.RaisePropertyChanged();
                this.RaisePropertyChanged(nameof(this.ImageSource));
            }
        }

        /// <inheritdoc />
        public ImageSource ImageSource
        {
            get
            {
                switch (this.ImageMode)
                {
                    case MessageMode.Warning:
                        return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.Warning48X48ResourceName());
                    case MessageMode.Error:
                        return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.Error48X48ResourceName());
                    case MessageMode.Shield:
                        return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.UacShield48X48ResourceName());
                    case MessageMode.Help:
                    case MessageMode.Question:
                        return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.Help48X48ResourceName());
                    default:
                        return ImageResourceHelper.GetImageAsSource(ImageResourceHelper.Info48X48ResourceName());
                }
            }
        }

        /// <inheritdoc />
        public ModalWindowParmeters WindowParmeters { get; set; }

        /// <inheritdoc />
        public CryptedString Password { get; set; }

        /// <summary>
        /// Gets the button the user pressed; None while the message is open or when it was closed
        /// otherwise.
        /// </summary>
        public ModalResult Result { get; private set; }

        /// <summary>
        /// Gets the visibility of the Ok button.
        /// </summary>
        public Visibility OkVisibility => this.Shows(OkCancelButtons.OkOnly, OkCancelButtons.OkHelp, OkCancelButtons.OkCancel, OkCancelButtons.OkCancelHelp, OkCancelButtons.OkCancelNewFolder);

        /// <summary>
        /// Gets the visibility of the Cancel button.
        /// </summary>
        public Visibility CancelVisibility => this.Shows(OkCancelButtons.CancelOnly, OkCancelButtons.OkCancel, OkCancelButtons.OkCancelHelp, OkCancelButtons.OkCancelNewFolder);

        /// <summary>
        /// Gets the visibility of the Yes and No buttons.
        /// </summary>
        public Visibility YesNoVisibility => this.Shows(OkCancelButtons.YesNo, OkCancelButtons.YesNoHelp);

        /// <summary>
        /// Gets the command of the Ok button.
        /// </summary>
        public ICommand OkCommand { get; }

        /// <summary>
        /// Gets the command of the Cancel button.
        /// </summary>
        public ICommand CancelCommand { get; }

        /// <summary>
        /// Gets the command of the Yes button.
        /// </summary>
        public ICommand YesCommand { get; }

        /// <summary>
        /// Gets the command of the No button.
        /// </summary>
        public ICommand NoCommand { get; }

        /// <inheritdoc />
        public void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <inheritdoc />
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
        }

        private void Close(ModalResult result)
        {
            this.Result = result;
            this.CloseViewModel?.Invoke(this, new EventArgs<bool>(result == ModalResult.Ok || result == ModalResult.Yes));
        }

        private Visibility Shows(params OkCancelButtons[] modes)
        {
            return Array.IndexOf(modes, this.ButtonMode) >= 0 ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
