/*
 * Declares a WPF dialog service with two ways to show a message. Four methods take a title and
 * text with a preset button set (Information OkOnly, Question YesNo, Warning OkCancel, Error
 * YesNo). Alternatively, a caller builds an IMessageContent with CreateMessageContent and passes
 * it to ShowMessage. Every show call returns a ModalResult.
 */
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Interfaces.Messaging
{
    public interface IWpfMessageService
    {
        ModalResult ShowInformation(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkOnly, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed);
        ModalResult ShowQuestion(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.YesNo, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed);
        ModalResult ShowWarning(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkCancel, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed);
        /// <summary>
        /// Unlike the other three show methods, ShowError takes no messageId parameter.
        /// </summary>
        ModalResult ShowError(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.YesNo, Visibility closeButtonVisibility = Visibility.Collapsed);
        ModalResult ShowMessage(IMessageContent content);

        /// <summary>
        /// Defaults to OkCancel buttons and the Info image mode, with the check box and close
        /// button collapsed unless a caller passes Visible.
        /// </summary>
        IMessageContent CreateMessageContent(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkCancel, MessageMode imageMode = MessageMode.Info, Visibility checkBoxVisibility = Visibility.Collapsed, Visibility closeButtonVisibility = Visibility.Collapsed, string messageId = null);
    }
}
