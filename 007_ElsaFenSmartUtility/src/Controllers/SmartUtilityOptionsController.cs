using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.UseCases.Options.ViewModels;

namespace ElsaFen.SmartUtility.Controllers
{
    /// <summary>
    /// The specific controller for our option wizard. Contains additional the report settings page.
    /// </summary>
    /// <seealso cref="OptionsControllerCommon" />
    public class SmartUtilityOptionsController : OptionsControllerCommon
    {
        /// <summary>
        /// Adds the option pages to the wizard view model.
        /// </summary>
        /// <param name="wizardViewModel">The create wizard view model.</param>
        protected override void AddPages(IWizardViewModelBase wizardViewModel)
        {
            // The base pages come first. The database page that went at index 1 of that list is
            // not offered: its model (OptionPageDatabaseSettingsModel) hides its texts behind a
            // string decoder this program does not have, so it stays out of the build (see
            // README); the first start and the e-mail import rules choose the database.
            base.AddPages(wizardViewModel);
            // Kept in a local so it can become the current page when SetToReportPage is set.
            var wizardPagePdfReportOptions = new OptionPageReportSettingsViewModel(wizardViewModel);
            wizardViewModel.Pages.Add(wizardPagePdfReportOptions);

            if (SetToReportPage)
            {
                if (wizardViewModel is OptionsMainViewViewModel optionsMainViewViewModel)
                {
                    // Without this flag, the options view model may not allow starting on a page
                    // other than the first.
                    optionsMainViewViewModel.AllowElseThenFirstPage = true;
                }

                wizardViewModel.CurrentPage = wizardPagePdfReportOptions;
                // Both the current page and its selected state are set, so the report page is
                // shown and highlighted.
                wizardViewModel.CurrentPage.IsSelected = true;
            }
        }
    }
}
