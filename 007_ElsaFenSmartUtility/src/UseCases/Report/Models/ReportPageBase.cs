using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;

namespace ElsaFen.SmartUtility.UseCases.Report.Models
{
    /// <summary>
    /// Base of the report wizard's page models: each page reads and writes the report options the
    /// wizard edits.
    /// </summary>
    public abstract class ReportPageBase : WizardModelBase, IReportPageModel
    {
        /// <inheritdoc />
        public IReportOptions ReportOptions { get; set; }

        /// <summary>
        /// Saves the page into the report options.
        /// </summary>
        /// <returns><c>true</c> when there are options to save into.</returns>
        public override bool Save()
        {
            return ReportOptions != null;
        }
    }
}
