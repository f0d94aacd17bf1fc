#region Using Directive

using System;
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
    ///   Represents a view model to <see cref="OptionPageScheduledEmailImportSettings" />.
    /// </summary>
    public class OptionPageScheduledEmailImportSettingsViewModel : WizardPageViewModelBase, IOptionPageScheduledEmailImportSettingsViewModel, IDisposable
    {
        /// <summary>
        /// Identifies the model dependency property.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register(
                nameof(Model),
                typeof(IOptionPageScheduledEmailImportSettingsModel),
                typeof(OptionPageScheduledEmailImportSettingsModel));

        /// <summary>
        /// The save command.
        /// </summary>
        private RelayCommand setSaveCommand;

        /// <summary>
        /// The start command.
        /// </summary>
        private RelayCommand setStartCommand;

        /// <summary>
        /// The stop command.
        /// </summary>
        private RelayCommand setStopCommand;

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageScheduledEmailImportSettingsViewModel" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The <see cref="IWizardViewModelBase" /> instance, which owns this page.</param>
        /// <param name="parent">The parent of the option page</param>
        public OptionPageScheduledEmailImportSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
            : base(
                wizardViewModel,
                parent,
                Strings.ScheduledEmailImportSettingsTitle,
                Strings.ScheduledEmailImportSettingsDescription,
                "OptionPageScheduledEmailImportSettings")
        {
            // This is the only place the model is assigned here, yet the overrides below still
            // treat a null model as a valid state.
            Model = new OptionPageScheduledEmailImportSettingsModel();
        }

        /// <summary>
        /// Gets the saveCommand.
        /// </summary>
        public ICommand SaveCommand => setSaveCommand ?? (setSaveCommand = new RelayCommand(Save));

        /// <summary>
        /// Gets the startCommand.
        /// </summary>
        public ICommand StartCommand => setStartCommand ?? (setStartCommand = new RelayCommand(StartScheduledEmailImport));

        /// <summary>
        /// Gets the stopCommand.
        /// </summary>
        public ICommand StopCommand => setStopCommand ?? (setStopCommand = new RelayCommand(StopScheduledEmailImport));

        /// <summary>
        /// Stops the scheduled email import.
        /// </summary>
        private void StopScheduledEmailImport()
        {
            Model.StopScheduledEmailImport();
        }

        /// <summary>
        /// Starts the scheduled email import.
        /// </summary>
        private void StartScheduledEmailImport()
        {
            Model.StartScheduledEmailImport();
        }

        /// <summary>
        ///   Gets the culture.
        /// </summary>
        public CultureInfo CurrentCulture => TranslationManager.Instance.CurrentLanguage;

        /// <summary>
        ///   Gets the Model.
        /// </summary>
        public IOptionPageScheduledEmailImportSettingsModel Model
        {
            get { return (IOptionPageScheduledEmailImportSettingsModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        ///   Determines whether the entered data is valid.
        /// </summary>
        /// <returns> True, if the entered data is valid otherwise false.</returns>
        public override bool IsValid()
        {
            // With no model there is nothing to check, so the page reports itself invalid and
            // saving is held back.
            if (Model == null)
            {
                return false;
            }

            return Model.IsValid();
        }

        public override void Save()
        {
            if (Model == null)
            {
                return;
            }

            // An invalid model is never saved and the base save is skipped too, so SaveCommand can
            // be invoked at any time without writing bad data.
            if (Model.IsValid())
            {
                Model.Save();
                base.Save();
            }
        }

        public override void AfterSave()
        {
            if (Model == null)
            {
                return;
            }

            // The model acts first in each of these overrides and the base class follows.
            Model.AfterSave();
            base.AfterSave();
        }

        public override void AfterShow()
        {
            if (Model == null)
            {
                return;
            }

            Model.AfterShow();
            base.AfterShow();
        }

        public override void Cancel()
        {
            // With no model the base Cancel is skipped as well.
            if (Model == null)
            {
                return;
            }

            Model.Cancel();
            base.Cancel();
        }

        /// <summary>
        ///   Sets the strings.
        /// </summary>
        protected override void SetStrings()
        {
            base.SetStrings();

            Title = Strings.ScheduledEmailImportSettingsTitle;
        }
    }
}
