/*
 * View model for email import rules: an observable list of MailImportRule, the selected rule, and
 * a settable command that creates a new rule.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ElsaFen.LibInternal.Tools.MailboxRepository;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageEmailImportSettingsViewModel
    {
        ObservableCollection<MailImportRule> Rules { get; set; }

        MailImportRule SelectedRule { get; set; }

        ICommand CreateNewRuleCommand { get; set; }
    }
}
