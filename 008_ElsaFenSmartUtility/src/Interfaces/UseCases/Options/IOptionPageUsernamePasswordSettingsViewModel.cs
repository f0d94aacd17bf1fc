/*
 * Declares a view model that exposes a settable options model and three commands. It pairs a
 * checked flag with two Visibility properties for the password and for the decryption password,
 * one for a password box and one for a text box.
 */
using System.Windows.Input;
using System.Windows;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUsernamePasswordSettingsViewModel
    {
        #region properties
        IOptionPageUsernamePasswordSettingsModel Model { get; set; }
        bool ShowPasswordAsPlainTextChecked { get; set; }
        Visibility ShowPasswordAsPasswordBox { get; set; }
        Visibility ShowPasswordAsTextBox { get; set; }
        bool ShowDecryptionPasswordAsPlainTextChecked { get; set; }
        Visibility ShowDecryptionPasswordAsPasswordBox { get; set; }
        Visibility ShowDecryptionPasswordAsTextBox { get; set; }
        ICommand ResetCommand { get; }
        ICommand RemoveCommand { get; }
        ICommand SelectionChanged { get; }
        #endregion
    }
}
