/*
 * Describes the username and password options view model: its model plus reset, remove and
 * selection-changed commands.
 */
using System.Windows;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUsernamePasswordSettingsViewModel
    {
        IOptionPageUsernamePasswordSettingsModel Model { get; set; }

        /// <summary>
        /// Each password field has a plain-text flag and two visibilities, one for a password box
        /// and one for a text box.
        /// </summary>
        bool ShowPasswordAsPlainTextChecked { get; set; }
        Visibility ShowPasswordAsPasswordBox { get; set; }
        Visibility ShowPasswordAsTextBox { get; set; }

        bool ShowDecryptionPasswordAsPlainTextChecked { get; set; }
        Visibility ShowDecryptionPasswordAsPasswordBox { get; set; }
        Visibility ShowDecryptionPasswordAsTextBox { get; set; }

        ICommand ResetCommand { get; }

        ICommand RemoveCommand { get; }

        ICommand SelectionChanged { get; }
    }
}
