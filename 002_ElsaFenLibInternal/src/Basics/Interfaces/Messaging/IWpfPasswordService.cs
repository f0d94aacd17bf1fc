/*
 * Declares a password prompt: AskForPassword returns a ModalResult and defaults to a single OK
 * button, and Password is held as a CryptedString.
 */
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Windows;

namespace ElsaFen.LibInternal.Basics.Interfaces.Messaging
{
    public interface IWpfPasswordService
    {
        CryptedString Password { get; set; }
        ModalResult AskForPassword(string title, string message, OkCancelButtons buttonMode = OkCancelButtons.OkOnly, string messageId = null, Visibility closeButtonVisibility = Visibility.Collapsed);
    }
}
