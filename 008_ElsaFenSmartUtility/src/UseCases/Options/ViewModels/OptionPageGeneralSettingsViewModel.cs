/*
 * Backs the general-settings page of the options wizard. It wraps one model object in a dependency
 * property and forwards the wizard's save, cancel and validation calls to it. The model is created
 * and loaded in the constructor. Cancel reloads the model, while AfterSave runs the base step
 * before the model's own.
 */
using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Options.Models;
using ElsaFen.LibVisual.Wpf.Wizard;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
	public class OptionPageGeneralSettingsViewModel : WizardPageViewModelBase
	{
		public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model",
			typeof (IOptionPageGeneralSettingsModel), typeof (OptionPageGeneralSettingsModel),
			new PropertyMetadata(null));

		public OptionPageGeneralSettingsViewModel()
			: this(null) { }

		public OptionPageGeneralSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
			: base(wizardViewModel, parent, Strings.GeneralSettings, string.Empty, "OptionPageGeneralSettings")
		{
			Model = new OptionPageGeneralSettingsModel();
			Model.InitializeData();
		}

		public IOptionPageGeneralSettingsModel Model
		{
			get { return (IOptionPageGeneralSettingsModel)GetValue(ModelProperty); }
			set { SetValue(ModelProperty, value); }
		}

		private RelayCommand resetWarningsCommand;
		public ICommand ResetWarningsCommand
		{
			// The command is bound to the Model instance present on first access, so assigning a
			// new Model later does not retarget it.
			get { return resetWarningsCommand ?? (resetWarningsCommand = new RelayCommand(Model.ResetWarnings)); }
		}

		public override void Save()
		{
			Model.Save();
		}

		public override void AfterSave()
		{
			base.AfterSave();
			Model.AfterSave();
		}

		public override void Cancel()
		{
			base.Cancel();
			Model.InitializeData();
		}

		public override bool IsValid()
		{
			return Model.IsValid();
		}

		protected override void SetStrings()
		{
			base.SetStrings();
			Title = Strings.GeneralSettings;
		}
	}
}
