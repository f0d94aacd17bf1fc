using System.Windows;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Options.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    /// Option page for the report settings (the report output folder). Save, cancel and validation
    /// are passed to its model.
    /// </summary>
    public class OptionPageReportSettingsViewModel : WizardPageViewModelBase, IOptionPageReportSettingsViewModel
    {
        /// <summary>
        /// Identifies the <see cref="Model"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            nameof(Model), typeof(IOptionPageReportSettingsModel), typeof(OptionPageReportSettingsViewModel), new PropertyMetadata(null));

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageReportSettingsViewModel"/> class.
        /// </summary>
        /// <param name="wizardViewModel">The options dialog that owns this page.</param>
        /// <param name="parent">The parent page, or null.</param>
        public OptionPageReportSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
            : base(wizardViewModel, parent, Strings.ReportSettings, string.Empty, "OptionPageReportSettings")
        {
            Model = new OptionPageReportSettingsModel();
            Model.InitializeData();
        }

        /// <inheritdoc />
        public IOptionPageReportSettingsModel Model
        {
            get => (IOptionPageReportSettingsModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        /// <inheritdoc />
        public override bool IsValid() => Model.IsValid();

        /// <inheritdoc />
        public override void Save()
        {
            Model.Save();
            base.Save();
        }

        /// <summary>
        /// Reads the stored folders again, dropping what was edited on the page.
        /// </summary>
        public override void Cancel()
        {
            base.Cancel();
            Model.InitializeData();
        }

        /// <inheritdoc />
        protected override void SetStrings()
        {
            base.SetStrings();
            Title = Strings.ReportSettings;
        }
    }
}
