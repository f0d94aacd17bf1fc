using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.UseCases.Options.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    /// The page or dialog that makes a user template from a factory template.
    /// </summary>
    public partial class OptionPageFactoryTemplatesSettingsViewModel
    {
        private ICommand loadedCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageFactoryTemplatesSettingsViewModel"/> class with its model.
        /// </summary>
        /// <param name="wizardViewModel">The wizard the page belongs to, or null when it shows as a dialog.</param>
        /// <param name="parent">The parent page, or null.</param>
        public OptionPageFactoryTemplatesSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent)
            : base(wizardViewModel, parent, Strings.FactoryTemplatesSettings, string.Empty, "OptionPageFactoryTemplatesSettings")
        {
            Model = new OptionPageFactoryTemplatesSettingsModel();
        }

        /// <summary>
        /// Gets the command the view runs when it is loaded: the model reads the report options it was handed.
        /// </summary>
        public ICommand LoadedCommand => loadedCommand ??= new RelayCommand(() => Model.InitializeData());
    }
}
