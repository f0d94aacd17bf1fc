#region Using Directive

using System.Globalization;
using System.Windows;
using System.Windows.Input;

using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Options.Models;

#endregion

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    ///   Represents a view model to <see cref="OptionPageUpdateCheckSettings" />.
    /// </summary>
    public class OptionPageUpdateCheckSettingsViewModel : WizardPageViewModelBase, IOptionPageUpdateCheckSettingsViewModel
    {

        /// <summary>
        ///   Identifies the <see cref="Model" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(IOptionPageUpdateCheckSettingsModel), typeof(OptionPageUpdateCheckSettingsModel));

        /// <summary>
        ///   The check for update command.
        /// </summary>
        private RelayCommand checkForUpdatCommand;

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageUpdateCheckSettingsViewModel" /> class.
        /// </summary>
        public OptionPageUpdateCheckSettingsViewModel()
            : this(null)
        {}

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageUpdateCheckSettingsViewModel" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The <see cref="IWizardViewModelBase" /> instance, which owns this page.</param>
        /// <param name="parent">The parent of the option page</param>
        public OptionPageUpdateCheckSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
            : base(
                wizardViewModel,
                parent,
                Strings.CheckForUpdates,
                string.Empty,
                "OptionPageUpdateCheckSettings")
        {
            // The interval list is loaded once here so the page has entries before it is first
            // shown.
            Model = new OptionPageUpdateCheckSettingsModel();
            Model.LoadIntervals();


        }

        /// <summary>
        ///   Gets or sets the Model property.
        /// </summary>
        public IOptionPageUpdateCheckSettingsModel Model
        {
            get { return (IOptionPageUpdateCheckSettingsModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        ///   Gets the CheckForUpdateCommand of the view model.
        /// </summary>
        public ICommand CheckForUpdateCommand => checkForUpdatCommand ?? (checkForUpdatCommand = new RelayCommand(CheckForUpdate));

        /// <summary>
        ///   Get the CurrentCulture of the form.
        /// </summary>
        public CultureInfo CurrentCulture => TranslationManager.Instance.CurrentLanguage;


        /// <summary>
        ///   Determines whether the entered data is valid.
        /// </summary>
        /// <returns> True, if the entered data is valid otherwise false.</returns>
        public override bool IsValid()
        {
            // Validity is decided entirely by the model; this page adds no rules of its own.
            return Model.IsValid();
        }

        /// <summary>
        ///   Saves the current form settings.
        /// </summary>
        public override void Save()
        {
            Model.Save();
        }

        /// <summary>
        /// Sets up the strings of the option page.
        /// </summary>
        protected override void SetStrings()
        {
            // The intervals are reloaded when strings are set, so their display text follows a
            // language change. The null check covers a call to SetStrings made before the
            // constructor has assigned the model.
            Model?.LoadIntervals();

            base.SetStrings();

            Title = Strings.CheckForUpdates;
        }

        /// <summary>
        /// Activates the check for update.
        /// </summary>
        void CheckForUpdate()
        {
            // Model.LoadIntervals is passed as a callback, so the interval list can be refreshed
            // once the check has run.
            Model.CheckForUpdate(Model.LoadIntervals);
        }
    }
}
