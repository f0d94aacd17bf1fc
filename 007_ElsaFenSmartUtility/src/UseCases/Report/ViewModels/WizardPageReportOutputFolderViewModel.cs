using System.Windows;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;

namespace ElsaFen.SmartUtility.UseCases.Report.ViewModels
{
    /// <summary>
    /// Base of the report wizard page that chooses the output folder, the time range and the
    /// content of the reports.
    /// </summary>
    public abstract class WizardPageReportOutputFolderViewModel : WizardPageViewModelBase, IReportPageOutputFolderViewModel
    {
        /// <summary>
        /// The model property.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            nameof(Model), typeof(IReportPageOutputFolderModel), typeof(WizardPageReportOutputFolderViewModel));

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageReportOutputFolderViewModel"/> class.
        /// </summary>
        /// <param name="wizardViewModel">The wizard the page belongs to.</param>
        /// <param name="model">The page's model.</param>
        /// <param name="title">The page title.</param>
        /// <param name="description">The page description.</param>
        /// <param name="automationId">The page's automation id.</param>
        protected WizardPageReportOutputFolderViewModel(IWizardViewModelBase wizardViewModel, IReportPageOutputFolderModel model, string title, string description, string automationId)
            : base(wizardViewModel, null, title, description, automationId)
        {
            Model = model;
        }

        /// <inheritdoc />
        public IReportPageOutputFolderModel Model
        {
            get => (IReportPageOutputFolderModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        /// <inheritdoc />
        public override void BeforeShow()
        {
            base.BeforeShow();
            Model.LoadData();
        }

        /// <inheritdoc />
        public override bool IsValid()
        {
            return Model.IsValid();
        }

        /// <inheritdoc />
        public override void Save()
        {
            Model.Save();
            base.Save();
        }
    }
}
