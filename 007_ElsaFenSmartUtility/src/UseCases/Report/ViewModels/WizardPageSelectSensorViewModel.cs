using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;

namespace ElsaFen.SmartUtility.UseCases.Report.ViewModels
{
    /// <summary>
    /// Base of the report wizard page that selects sensors from the data folder; the folder page's
    /// commands with the report model.
    /// </summary>
    public abstract class WizardPageSelectSensorViewModel : FolderSensorViewModelBase, IReportPageSelectSensorViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageSelectSensorViewModel"/> class.
        /// </summary>
        /// <param name="wizardViewModel">The wizard the page belongs to.</param>
        /// <param name="model">The page's model.</param>
        /// <param name="title">The page title.</param>
        /// <param name="description">The page description.</param>
        /// <param name="automationId">The page's automation id.</param>
        protected WizardPageSelectSensorViewModel(IWizardViewModelBase wizardViewModel, IReportPageSelectSensorModel model, string title, string description, string automationId)
            : base(wizardViewModel, model, title, description, automationId)
        {
        }

        /// <summary>
        /// Gets or sets the model that holds the sensors and the report options.
        /// </summary>
        public new IReportPageSelectSensorModel Model
        {
            get => base.Model as IReportPageSelectSensorModel;
            set => base.Model = value;
        }
    }
}
