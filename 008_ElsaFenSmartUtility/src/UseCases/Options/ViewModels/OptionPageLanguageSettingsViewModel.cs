#region Using Directive

using System.Windows;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Application;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Options.Models;

#endregion

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    ///   Represents the view model to the <see cref="OptionPageLanguageSettings" />.
    /// </summary>
    public class OptionPageLanguageSettingsViewModel : WizardPageViewModelBase
    {
        /// <summary>
        ///   Identifies the <see cref="Model" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(IOptionPageLanguageSettingsModel), typeof(OptionPageLanguageSettingsViewModel), new PropertyMetadata(null));

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageLanguageSettingsViewModel" /> class.
        /// </summary>
        public OptionPageLanguageSettingsViewModel()
            : this(null)
        {}

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageLanguageSettingsViewModel" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The <see cref="IWizardViewModelBase" /> instance, which owns this page.</param>
        /// <param name="parent">The parent object</param>
        public OptionPageLanguageSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
            : base(
                wizardViewModel,
                parent,
                Strings.Language,
                string.Empty,
                "OptionPageLanguageSettings")
        {
            // The model is created here rather than left to the property's null default, so Cancel
            // and AfterSave can call into it without a null check.
            Model = new OptionPageLanguageSettingsModel();
        }

        /// <summary>
        ///   Gets or sets the language settings model.
        /// </summary>
        public IOptionPageLanguageSettingsModel Model
        {
            get { return (IOptionPageLanguageSettingsModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        ///   Invokes after the user has saved the settings.
        /// </summary>
        public override void AfterSave()
        {
            // The base runs first and the model applies the chosen language afterwards.
            base.AfterSave();

            Model.AfterSave();
        }

        /// <summary>
        ///   Puts the chosen language into the settings, which the options dialog then saves.
        /// </summary>
        public override void Save()
        {
            if (Model?.SettingsContent?.SelectedLanguage != null)
            {
                LanguageListHelper.Save(Model.SettingsContent.SelectedLanguage);
            }
        }

        /// <summary>
        ///   Is invoked, when the user cancels the language settings.
        /// </summary>
        public override void Cancel()
        {
            // The culture is reset before the model cancels, so the model sees the culture that
            // was in force before any change the user made on this page.
            Initializer.SetupCurrentCulture();

            Model.Cancel();

            base.Cancel();
        }

        /// <summary>
        ///   Determines whether the entered data is valid.
        /// </summary>
        /// <returns> True, if the entered data is valid otherwise false.</returns>
        public override bool IsValid()
        {
            // Nothing entered on this page can block saving, so the wizard's validity check never
            // stops here.
            return true;
        }

        /// <summary>
        /// Runs when the display language changes, so the title follows the newly chosen language.
        /// </summary>
        protected override void SetStrings()
        {
            base.SetStrings();

            Title = Strings.Language;
        }
    }
}
