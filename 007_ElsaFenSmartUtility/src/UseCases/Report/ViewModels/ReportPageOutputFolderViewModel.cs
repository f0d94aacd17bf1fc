using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.UseCases.Report.Models;

namespace ElsaFen.SmartUtility.UseCases.Report.ViewModels
{
    /// <summary>
    /// The report wizard's output page; leaving it starts the reports.
    /// </summary>
    public class ReportPageOutputFolderViewModel : WizardPageReportOutputFolderViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportPageOutputFolderViewModel"/> class.
        /// </summary>
        /// <param name="wizardViewModel">The report wizard.</param>
        public ReportPageOutputFolderViewModel(IWizardViewModelBase wizardViewModel)
            : base(wizardViewModel, new ReportPageOutputFolderModel(), Strings.ReportWizzardPageOutputFolderTitle, Strings.ReportWizzardPageOutputFolderDescription, "ReportPageOutputFolder")
        {
        }
    }
}
