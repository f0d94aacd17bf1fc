// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WpfPasswordService.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf
{
    using System.Windows;
    using ElsaFen.LibInternal.Basics.Cryptography;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.MVVM.View;
    using ElsaFen.LibVisual.Wpf.BusinessEntities;

    /// <summary>
    /// Asks the user for a password in a TControl view (e.g. PasswordInputControl) over a TContent
    /// content; the password entered is kept in Password when the user confirms. A password question
    /// is never hidden, so its message id is not used.
    /// </summary>
    /// <typeparam name="TControl">The view that asks for the password.</typeparam>
    /// <typeparam name="TContent">The content of the question.</typeparam>
    public class WpfPasswordService<TControl, TContent> : IWpfPasswordService
        where TControl : IModalView, new()
        where TContent : MessageContent, new()
    {
        private readonly WpfMessageService<TControl, TContent> messageService = new WpfMessageService<TControl, TContent>();

        /// <inheritdoc />
        public CryptedString Password { get; set; }

        /// <inheritdoc />
        public ModalResult AskForPassword(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkOnly, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed)
        {
            var content = this.messageService.CreateMessageContent(title, message, buttonMode, MessageMode.Shield, Visibility.Collapsed, closeButtonVisibility);
            var result = this.messageService.ShowMessage(content);
            if (result == ModalResult.Ok || result == ModalResult.Yes)
            {
                this.Password = content.Password;
            }

            return result;
        }
    }
}
