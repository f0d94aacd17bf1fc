using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    /// <summary>
    /// Base of the wizard pages that choose a report template: the page's template model and
    /// whether it shows in the report wizard or on the options page.
    /// </summary>
    public abstract class WizardPageTemplateBaseViewModel : WizardPageViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageTemplateBaseViewModel"/> class.
        /// </summary>
        /// <param name="wizardViewModel">The wizard the page belongs to.</param>
        /// <param name="parent">The parent page, or null.</param>
        /// <param name="title">The page title.</param>
        /// <param name="description">The page description.</param>
        /// <param name="automationId">The page's automation id.</param>
        protected WizardPageTemplateBaseViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent, string title, string description, string automationId)
            : base(wizardViewModel, parent, title, description, automationId)
        {
        }

        /// <summary>
        /// Gets or sets the template model.
        /// </summary>
        public abstract IManageTemplatesModel Model { get; set; }

        /// <summary>
        /// Gets or sets where the page shows.
        /// </summary>
        public abstract TemplateViewMode Mode { get; set; }
    }
}
