#region Using Directive

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Options.Models;

#endregion

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    ///   Represents a view model to <see cref="OptionPageUsernamePasswordSettings" />.
    /// </summary>
    public class OptionPageUsernamePasswordSettingsViewModel : WizardPageViewModelBase, IOptionPageUsernamePasswordSettingsViewModel
    {
        /// <summary>
        ///   The indicator if the selection changed can be executed.
        /// </summary>
        private const bool CanExecuteChangeSelectionIndicator = true;

        /// <summary>
        ///   Identifies the <see cref="Model" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register(
                nameof(Model),
                typeof(IOptionPageUsernamePasswordSettingsModel),
                typeof(OptionPageUsernamePasswordSettingsViewModel));

        /// <summary>
        ///   Identifies the <see cref="ShowPasswordAsPlainTextChecked" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowPasswordAsPlainTextCheckedProperty =
            DependencyProperty.Register(
                nameof(ShowPasswordAsPlainTextChecked),
                typeof(bool),
                typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnShowPasswordAsPlainTextCheckedPropertyChanged));

        /// <summary>
        ///   Identifies the <see cref="ShowDecryptionPasswordAsPlainTextChecked" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowDecryptionPasswordAsPlainTextCheckedProperty =
            DependencyProperty.Register(
                nameof(ShowDecryptionPasswordAsPlainTextChecked),
                typeof(bool),
                typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnShowDecryptionPasswordAsPlainTextCheckedPropertyChanged));

        /// <summary>
        ///   Identifies the <see cref="ShowPasswordAsPasswordBox" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowPasswordAsPasswordBoxProperty =
            DependencyProperty.Register(
                nameof(ShowPasswordAsPasswordBox),
                typeof(Visibility),
                typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        ///   Identifies the <see cref="ShowPasswordAsTextBox" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowPasswordAsTextBoxProperty =
            DependencyProperty.Register(
                nameof(ShowPasswordAsTextBox),
                typeof(Visibility),
                typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        ///   Identifies the <see cref="ShowDecryptionPasswordAsTextBox" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowDecryptionPasswordAsTextBoxProperty =
            DependencyProperty.Register(
                nameof(ShowDecryptionPasswordAsTextBox),
                typeof(Visibility),
                typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        ///   Identifies the <see cref="ShowDecryptionPasswordAsPasswordBox" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowDecryptionPasswordAsPasswordBoxProperty =
            DependencyProperty.Register(
                nameof(ShowDecryptionPasswordAsPasswordBox),
                typeof(Visibility),
                typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// The reset command.
        /// </summary>
        private RelayCommand resetCommand;

        /// <summary>
        /// The remove command.
        /// </summary>
        private RelayCommand removeCommand;

        /// <summary>
        /// The selection changed command.
        /// </summary>
        private RelayCommandGeneric<SelectionChangedEventArgs> selectionChangedCommand;

        /// <summary>
        /// The preview selection changed command.
        /// </summary>
        private RelayCommandGeneric<SelectionChangedEventArgs> previewSelectionChangedCommand;

        /// <summary>
        /// The loaded command.
        /// </summary>
        private RelayCommand loadedCommand;

        /// <summary>
        /// The decryp password container enabled flag.
        /// </summary>
        private bool decrypPasswordContainerEnabled;

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageUsernamePasswordSettingsViewModel" /> class.
        /// </summary>
        public OptionPageUsernamePasswordSettingsViewModel()
            : this(null)
        {}

        /// <summary>
        ///   Initializes a new instance of the <see cref="OptionPageUsernamePasswordSettingsViewModel" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The <see cref="IWizardViewModelBase" /> instance, which owns this page.</param>
        /// <param name="parent">The parent of the option page</param>
        public OptionPageUsernamePasswordSettingsViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent = null)
            : base(
                wizardViewModel,
                parent,
                Strings.Security,
                string.Empty,
                "OptionPageUsernamePasswordSettings")
        {
            // The model must be set before the first command runs; IsValid, Save, Dispose and the
            // command handlers all dereference it without a null check.
            Model = new OptionPageUsernamePasswordSettingsModel();

            // In the light product the decryption password container is disabled; in every other
            // product it is enabled.
            if (ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid)
            {
                DecrypPasswordContainerEnabled = false;
            }
            else
            {
                DecrypPasswordContainerEnabled = true;
            }
        }

        /// <summary>
        ///   Gets or sets a value indicating whether the decryp password container enabled.
        /// </summary>
        public bool DecrypPasswordContainerEnabled
        {
            get
            {
                return decrypPasswordContainerEnabled;
            }

            set
            {
                decrypPasswordContainerEnabled = value;
                // This is a plain CLR property rather than a dependency property, so bindings only
                // learn of a change through this notification.
                RaisePropertyChanged(nameof(DecrypPasswordContainerEnabled));
            }
        }

        /// <summary>
        ///   Gets or sets the model.
        /// </summary>
        public IOptionPageUsernamePasswordSettingsModel Model
        {
            get { return (IOptionPageUsernamePasswordSettingsModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        ///   Gets or sets if password plain text visible checked.
        /// </summary>
        public bool ShowPasswordAsPlainTextChecked
        {
            get { return (bool)GetValue(ShowPasswordAsPlainTextCheckedProperty); }
            set { SetValue(ShowPasswordAsPlainTextCheckedProperty, value); }
        }

        /// <summary>
        ///   Gets or sets if the password should be visible as a password box.
        /// </summary>
        public Visibility ShowPasswordAsPasswordBox
        {
            get { return (Visibility)GetValue(ShowPasswordAsPasswordBoxProperty); }
            set { SetValue(ShowPasswordAsPasswordBoxProperty, value); }
        }

        /// <summary>
        ///   Gets or sets if the password should be visible as a text box.
        /// </summary>
        public Visibility ShowPasswordAsTextBox
        {
            get { return (Visibility)GetValue(ShowPasswordAsTextBoxProperty); }
            set { SetValue(ShowPasswordAsTextBoxProperty, value); }
        }

        /// <summary>
        ///   Gets the reset command.
        /// </summary>
        public ICommand ResetCommand => resetCommand ?? (resetCommand = new RelayCommand(OnResetUsernamePassword));

        /// <summary>
        ///   Gets the remove command.
        /// </summary>
        public ICommand RemoveCommand => removeCommand ?? (removeCommand = new RelayCommand(OnRemoveSensor));

        /// <summary>
        ///   Gets the selection changed command.
        /// </summary>
        public ICommand SelectionChanged => selectionChangedCommand ?? (selectionChangedCommand = new RelayCommandGeneric<SelectionChangedEventArgs>(OnSelectionChangedCommand, CanExecuteChangeSelection));

        /// <summary>
        ///   Gets the preview selection changed command.
        /// </summary>
        public ICommand PreviewSelectionChanged => previewSelectionChangedCommand ?? (previewSelectionChangedCommand = new RelayCommandGeneric<SelectionChangedEventArgs>(OnPreviewSelectionChangedCommand, CanExecuteChangeSelection));

        /// <summary>
        ///   Gets the loaded command.
        /// </summary>
        public ICommand LoadedCommand => loadedCommand ?? (loadedCommand = new RelayCommand(OnLoaded));

        /// <summary>
        ///   Gets or sets if the decryption password should be visible as a text box.
        /// </summary>
        public Visibility ShowDecryptionPasswordAsTextBox
        {
            get { return (Visibility)GetValue(ShowDecryptionPasswordAsTextBoxProperty); }
            set { SetValue(ShowDecryptionPasswordAsTextBoxProperty, value); }
        }

        /// <summary>
        ///   Gets or sets if the decryption password should be visible as a password box.
        /// </summary>
        public Visibility ShowDecryptionPasswordAsPasswordBox
        {
            get { return (Visibility)GetValue(ShowDecryptionPasswordAsPasswordBoxProperty); }
            set { SetValue(ShowDecryptionPasswordAsPasswordBoxProperty, value); }
        }

        /// <summary>
        ///   Gets or sets if decryption password plain text visible checked.
        /// </summary>
        public bool ShowDecryptionPasswordAsPlainTextChecked
        {
            get { return (bool)GetValue(ShowDecryptionPasswordAsPlainTextCheckedProperty); }
            set { SetValue(ShowDecryptionPasswordAsPlainTextCheckedProperty, value); }
        }

        /// <summary>
        ///   Determines whether the entered data is valid.
        /// </summary>
        /// <returns> True, if the entered data is valid otherwise false.</returns>
        public override bool IsValid()
        {
            return Model.IsValid();
        }

        /// <summary>
        ///   Is called when the current data should be saved.
        /// </summary>
        public override void Save()
        {
            // The model saves first and the base save follows. Unlike the e-mail import page, no
            // validity check is made here before saving.
            Model.Save();
            base.Save();
        }

        /// <summary>
        ///   Sets the strings.
        /// </summary>
        protected override void SetStrings()
        {
            base.SetStrings();

            Title = Strings.Security;
        }

        /// <summary>
        ///   When overridden in a derived class, releases the unmanaged resources used by
        ///   an instance of the <see cref="T:System.Windows.Threading.DispatcherObject" />
        ///   class and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        ///   <see langword="true" />
        ///   to release both managed and unmanaged resources;
        ///   <see langword="false" />
        ///   to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The model is disposed only on an explicit dispose, never from the finalizer path.
            if (disposing)
            {
                Model.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the two password controls mutually exclusive: exactly one of the PasswordBox and
        /// the TextBox is visible at any time. Checked shows the TextBox and collapses the box;
        /// unchecked does the reverse.
        /// </summary>
        private static void OnShowPasswordAsPlainTextCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var optionPage = (OptionPageUsernamePasswordSettingsViewModel)d;
            // A null new value counts as unchecked, so the masked box becomes the visible one.
            var showPasswordAsPlainTextChecked = e.NewValue != null && (bool)e.NewValue;

            optionPage.ShowPasswordAsPasswordBox = showPasswordAsPlainTextChecked ? Visibility.Collapsed : Visibility.Visible;
            optionPage.ShowPasswordAsTextBox = showPasswordAsPlainTextChecked ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// The same toggle as above, applied to the pair of decryption password controls.
        /// </summary>
        private static void OnShowDecryptionPasswordAsPlainTextCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var optionPage = (OptionPageUsernamePasswordSettingsViewModel)d;
            var showPasswordAsPlainTextChecked = e.NewValue != null && (bool)e.NewValue;

            optionPage.ShowDecryptionPasswordAsPasswordBox = showPasswordAsPlainTextChecked ? Visibility.Collapsed : Visibility.Visible;
            optionPage.ShowDecryptionPasswordAsTextBox = showPasswordAsPlainTextChecked ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Removes the sensor.
        /// </summary>
        private void OnRemoveSensor()
        {
            Model.RemoveSensor();
        }

        /// <summary>
        /// Resets the username password.
        /// </summary>
        private void OnResetUsernamePassword()
        {
            Model.ResetUsernamePassword();
        }

        /// <summary>
        /// Called when the preview selection changed command.
        /// </summary>
        /// <param name="e">The e.</param>
        private void OnPreviewSelectionChangedCommand(SelectionChangedEventArgs e)
        {
            // Marking the event handled while the entries are invalid stops the selection from
            // moving to another device before the current entries are valid.
            e.Handled = !this.IsValid();
        }

        /// <summary>
        /// Called when the being loaded command.
        /// </summary>
        private void OnLoaded()
        {
            // Data is loaded when the view is loaded, not in the constructor.
            Model.InitializeData();
        }

        /// <summary>
        /// Called when the selection changed command.
        /// </summary>
        /// <param name="e">The e.</param>
        private void OnSelectionChangedCommand(SelectionChangedEventArgs e)
        {
            Model.SensorSelectionChanged();
        }

        /// <summary>
        /// Determines whether this instance [can execute change selection] the specified obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>
        /// <c>true</c> if this instance [can execute change selection] the specified obj; otherwise, <c>false</c>.
        /// </returns>
        private bool CanExecuteChangeSelection(SelectionChangedEventArgs obj)
        {
            // Selection commands are always allowed to run; the real gate is the validity check in
            // the preview handler.
            return CanExecuteChangeSelectionIndicator;
        }
    }
}
