using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using System.Windows;
using System.Windows.Media;

namespace ElsaFen.LibInternal.Basics.Interfaces.Messaging
{
    /// <summary>
    /// Defines a messagebox content.
    /// </summary>
    public interface IMessageContent : IModalViewModel
    {
        /// <summary>
        /// Gets or sets the message identifier.
        /// </summary>
        /// <value>The message identifier.</value>
        string MessageId { get; set; }

        /// <summary>
        /// Gets or sets the message title.
        /// </summary>
        /// <value>The message title.</value>
        string MessageTitle { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        string Message { get; set; }

        /// <summary>
        /// Gets the check box text.
        /// </summary>
        /// <value>The check box text.</value>
        string CheckBoxText { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [check box checked].
        /// </summary>
        /// <value><c>true</c> if [check box checked]; otherwise, <c>false</c>.</value>
        bool CheckBoxChecked { get; set; }

        /// <summary>
        /// Gets or sets the check box visibility.
        /// </summary>
        /// <value>The check box visibility.</value>
        Visibility CheckBoxVisibility { get; set; }

        /// <summary>
        /// Gets or sets the close button visibility.
        /// </summary>
        /// <value>The close button visibility.</value>
        Visibility CloseButtonVisibility { get; set; }

        /// <summary>
        /// Gets or sets the button mode.
        /// </summary>
        /// <value>The button mode.</value>
        OkCancelButtons ButtonMode { get; set; }

        /// <summary>
        /// Gets or sets the image mode.
        /// </summary>
        /// <value>The image mode.</value>
        MessageMode ImageMode { get; set; }

        /// <summary>
        /// Gets the image source.
        /// </summary>
        /// <value>The image source.</value>
        ImageSource ImageSource { get; }

        /// <summary>
        /// Gets or sets the window parmeters.
        /// </summary>
        /// <value>The window parmeters.</value>
        ModalWindowParmeters WindowParmeters { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        CryptedString Password { get; set; }
    }
}
