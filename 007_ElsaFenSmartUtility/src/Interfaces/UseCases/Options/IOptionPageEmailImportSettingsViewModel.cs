using System.Collections.ObjectModel;
using System.Windows.Input;
using ElsaFen.LibInternal.Tools.MailboxRepository;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// View model of the e-mail import options page.
    /// </summary>
    public interface IOptionPageEmailImportSettingsViewModel
    {
        /// <summary>
        /// Import Rules Collection
        /// </summary>
        ObservableCollection<MailImportRule> Rules { get; set; }

        /// <summary>
        /// Rule currently selected in the rule list.
        /// </summary>
        MailImportRule SelectedRule { get; set; }

        /// <summary>
        /// Command for creating new mail import rule
        /// </summary>
        ICommand CreateNewRuleCommand { get; set; }
    }
}
