/*
 * Backs the communication-settings page of the options wizard. It exposes the list of child item
 * controls, the current culture and a model object as dependency properties, and turns UI commands
 * into calls on that model. The model does the actual loading, selecting and saving. The view
 * model fills the model on construction, hands its child list back to it before saving, and
 * reloads it after saving or cancelling. Each command is created the first time it is read and
 * then reused.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibVisual.Wpf;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Options.Models;
using ElsaFen.SmartUtility.UseCases.Options.Views;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
	public class OptionPageCommunicationSettingsViewModel : WizardPageViewModelBase, IOptionPageCommunicationSettingsViewModel
	{
		/// <summary>
		/// The default culture is read only once, when the property is registered for the type;
		/// SetStrings writes the current language again on each refresh.
		/// </summary>
		public static readonly DependencyProperty CurrentCultureProperty = DependencyProperty.Register("CurrentCulture", typeof(CultureInfo), typeof(OptionPageCommunicationSettingsViewModel), new FrameworkPropertyMetadata(TranslationManager.Instance.CurrentLanguage));
		public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(IOptionPageCommunicationSettingsModel), typeof(OptionPageCommunicationSettingsViewModel));

		/// <summary>
		/// Registered without metadata, so the list is null until the constructor or a command
		/// assigns one.
		/// </summary>
		public static readonly DependencyProperty ChildrenListProperty =
			DependencyProperty.Register("ChildrenList", typeof(ObservableCollection<ItemsControl>), typeof(OptionPageCommunicationSettingsViewModel));

		public OptionPageCommunicationSettingsViewModel()
			: this(null) { }

		public OptionPageCommunicationSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
			: base(wizardViewModel, parent, Strings.CaptionCommunicationSettings, string.Empty, "OptionPageCommunicationSettings")
		{
			// ChildrenList has not been set yet at this point, so the model starts with a null
			// list and builds its own in LoadChildren.
			Model = new OptionPageCommunicationSettingsModel { ChildrenList = ChildrenList };
			Model.InitializeData();
			Model.LoadChildren();
			// Only a non-empty loaded list is adopted; an empty or null result leaves this
			// property null.
			if (Model.ChildrenList != null && Model.ChildrenList.Count > 0)
			{
				ChildrenList = Model.ChildrenList;
			}
		}

		/// <summary>
		/// Each command getter builds its RelayCommand on first access and returns the cached
		/// instance after that.
		/// </summary>
		private RelayCommand createChildrenCommand;
		public ICommand CreateChildrenCommand
		{
			get { return createChildrenCommand ?? (createChildrenCommand = new RelayCommand(OnCreateChildrenCommand)); }
		}

		private RelayCommandGeneric<object> removeChildrenCommand;
		public ICommand RemoveChildCommand
		{
			get
			{
				return removeChildrenCommand ?? (removeChildrenCommand = new RelayCommandGeneric<object>(OnRemoveChildrenCommand));
			}
		}

		private RelayCommandGeneric<object> searchDevicesCommand;
		public ICommand SearchDevicesCommand
		{
			get { return searchDevicesCommand ?? (searchDevicesCommand = new RelayCommandGeneric<object>(OnSearchDevicesCommand)); }
		}

		private RelayCommand saveDevicesCommand;
		public ICommand SaveDevicesCommand
		{
			get { return saveDevicesCommand ?? (saveDevicesCommand = new RelayCommand(OnSaveDevicesCommand)); }
		}

		public ObservableCollection<ItemsControl> ChildrenList
		{
			get { return (ObservableCollection<ItemsControl>) GetValue(ChildrenListProperty); }
			set { SetValue(ChildrenListProperty, value); }
		}

		public CultureInfo CurrentCulture
		{
			get { return (CultureInfo)GetValue(CurrentCultureProperty); }
			set { SetValue(CurrentCultureProperty, value); }
		}

		public IOptionPageCommunicationSettingsModel Model
		{
			get { return (IOptionPageCommunicationSettingsModel)GetValue(ModelProperty); }
			set { SetValue(ModelProperty, value); }
		}

		/// <summary>
		/// Collapsed in the light product flavour and visible otherwise; the check runs on every
		/// read.
		/// </summary>
		public Visibility SmartUtilityFlavourVisibility
		{
			get
			{
				if (ProductManagerHelper.IsSmartUtilityLight())
				{
					return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
		}

		private ICommand selectAllCommand;
		private ICommand selectNoneCommand;
		private ICommand invertSelectionCommand;
		public ICommand SelectAllCommand
		{
			get { return selectAllCommand ?? (selectAllCommand = new RelayCommand(OnSelectAllCommand)); }
		}
		public ICommand SelectNoneCommand
		{
			get { return selectNoneCommand ?? (selectNoneCommand = new RelayCommand(OnSelectNoneCommand)); }
		}
		public ICommand InvertSelectionCommand
		{
			get { return invertSelectionCommand ?? (invertSelectionCommand = new RelayCommand(OnInvertSelectionCommand)); }
		}

		/// <summary>
		/// The model finishes its own after-save work first, then the base class runs, and only
		/// then does InitializeData reload the model.
		/// </summary>
		public override void AfterSave()
		{
			Model.AfterSave();
			base.AfterSave();
			Model.InitializeData();
		}

		public override void Save()
		{
			// Create and remove store the model's returned list in this property, so the
			// property's list is handed back to the model before it saves.
			Model.ChildrenList = ChildrenList;
			Model.Save();
		}

		public override void Cancel()
		{
			base.Cancel();
			// The model is reloaded after the base cancel so edits made on this page are dropped;
			// ChildrenList itself is not reassigned here.
			Model.InitializeData();
		}

		public override bool IsValid()
		{
			return Model.IsValid();
		}

		protected override void SetStrings()
		{
			base.SetStrings();
			CurrentCulture = TranslationManager.Instance.CurrentLanguage;
			Title = Strings.CaptionCommunicationSettings;
		}

		private void OnSelectAllCommand()
		{
			Model.SelectAllSensors();
		}

		private void OnSelectNoneCommand()
		{
			Model.SelectNoneSensors();
		}
		
		private void OnInvertSelectionCommand()
		{
			Model.InvertSelection();
		}

		/// <summary>
		/// The model receives the current list and returns the list to show, which replaces the
		/// property value.
		/// </summary>
		private void OnCreateChildrenCommand()
		{
			ChildrenList = Model.CreateChildren(ChildrenList);
		}

		/// <summary>
		/// Both remove and search return early on a null command parameter, so a binding that
		/// passes none does nothing.
		/// </summary>
		private void OnRemoveChildrenCommand(object sender)
		{
			if (sender == null)
			{
				return;
			}
			ChildrenList = Model.RemoveChildren(sender, ChildrenList);
		}

		private void OnSearchDevicesCommand(object sender)
		{
			if (sender == null)
			{
				return;
			}
			Model.OnSearchDevices(sender);
		}

		private void OnSaveDevicesCommand()
		{
			Model.OnSaveDevices();
		}
	}
}
