/*
 * Backs a security options page in a wizard-style options dialog. It pairs WPF dependency
 * properties that hold display state with commands that pass user actions to a model. Two
 * checkbox-bound booleans each drive a pair of Visibility properties through static change
 * callbacks, so exactly one of a masked box and a plain text box is shown for each password.
 * Loading, sensor selection, reset and removal call straight through to the model, as do
 * validation, save and dispose. A preview selection command marks the selection event handled
 * while the page is invalid.
 */
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    public partial class OptionPageUsernamePasswordSettingsViewModel : WizardPageViewModelBase,
        IOptionPageUsernamePasswordSettingsViewModel
    {
        /// <summary>
        /// Registered without metadata, so the model is null until something assigns it, and every
        /// model-backed member needs it set first.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model",
                typeof(IOptionPageUsernamePasswordSettingsModel), typeof(OptionPageUsernamePasswordSettingsViewModel));

        /// <summary>
        /// Binds two-way by default, so a checkbox can write back without setting the binding mode,
        /// and each change runs the callback that swaps the two visibilities.
        /// </summary>
        public static readonly DependencyProperty ShowPasswordAsPlainTextCheckedProperty =
            DependencyProperty.Register("ShowPasswordAsPlainTextChecked", typeof(bool), typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnShowPasswordAsPlainTextCheckedPropertyChanged));

        /// <summary>
        /// The decryption password has the same two-way, callback-driven setup, kept separate so
        /// the two passwords can be revealed independently.
        /// </summary>
        public static readonly DependencyProperty ShowDecryptionPasswordAsPlainTextCheckedProperty =
            DependencyProperty.Register("ShowDecryptionPasswordAsPlainTextChecked", typeof(bool), typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnShowDecryptionPasswordAsPlainTextCheckedPropertyChanged));

        /// <summary>
        /// These visibility defaults match the unchecked default of the checkboxes. The callbacks
        /// only run on a change, so defaults that disagreed would show both boxes or neither until
        /// the first toggle.
        /// </summary>
        public static readonly DependencyProperty ShowPasswordAsPasswordBoxProperty =
            DependencyProperty.Register("ShowPasswordAsPasswordBox", typeof(Visibility), typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty ShowPasswordAsTextBoxProperty =
            DependencyProperty.Register("ShowPasswordAsTextBox", typeof(Visibility), typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Collapsed));

        public static readonly DependencyProperty ShowDecryptionPasswordAsTextBoxProperty =
            DependencyProperty.Register("ShowDecryptionPasswordAsTextBox", typeof(Visibility), typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty ShowDecryptionPasswordAsPasswordBoxProperty =
            DependencyProperty.Register("ShowDecryptionPasswordAsPasswordBox", typeof(Visibility), typeof(OptionPageUsernamePasswordSettingsViewModel),
                new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Each command is created on first access by its getter and cached in its field, so
        /// bindings always get the same instance.
        /// </summary>
        private RelayCommand resetCommand;
        private RelayCommand removeCommand;
        private RelayCommandGeneric<SelectionChangedEventArgs> selectionChangedCommand;
        private RelayCommandGeneric<SelectionChangedEventArgs> previewSelectionChangedCommand;
        private RelayCommand loadedCommand;
        /// <summary>
        /// A plain field with manual change notification rather than a dependency property.
        /// </summary>
        private bool decrypPasswordContainerEnabled;

        public OptionPageUsernamePasswordSettingsViewModel() : this(null, null)
        {
        }

        public bool DecrypPasswordContainerEnabled
        {
            get => decrypPasswordContainerEnabled;
            // Notification is raised on every set, even when the value does not change.
            set
            {
                decrypPasswordContainerEnabled = value;
                RaisePropertyChanged("DecrypPasswordContainerEnabled");
            }
        }

        public IOptionPageUsernamePasswordSettingsModel Model
        {
            get { return (IOptionPageUsernamePasswordSettingsModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        public bool ShowPasswordAsPlainTextChecked
        {
            get { return (bool)GetValue(ShowPasswordAsPlainTextCheckedProperty); }
            set { SetValue(ShowPasswordAsPlainTextCheckedProperty, value); }
        }

        public Visibility ShowPasswordAsPasswordBox
        {
            get { return (Visibility)GetValue(ShowPasswordAsPasswordBoxProperty); }
            set { SetValue(ShowPasswordAsPasswordBoxProperty, value); }
        }

        public Visibility ShowPasswordAsTextBox
        {
            get { return (Visibility)GetValue(ShowPasswordAsTextBoxProperty); }
            set { SetValue(ShowPasswordAsTextBoxProperty, value); }
        }

        public ICommand ResetCommand => resetCommand ?? (resetCommand = new RelayCommand(
                                            OnResetUsernamePassword));

        public ICommand RemoveCommand => removeCommand ?? (removeCommand = new RelayCommand(
                                             OnRemoveSensor));

        /// <summary>
        /// Both selection commands share CanExecuteChangeSelection, which returns true, so they are
        /// always enabled.
        /// </summary>
        public ICommand SelectionChanged => selectionChangedCommand ?? (selectionChangedCommand =
                                                new RelayCommandGeneric<SelectionChangedEventArgs>(OnSelectionChangedCommand, CanExecuteChangeSelection));

        public ICommand PreviewSelectionChanged => previewSelectionChangedCommand ?? (previewSelectionChangedCommand =
                                                new RelayCommandGeneric<SelectionChangedEventArgs>(OnPreviewSelectionChangedCommand, CanExecuteChangeSelection));

        public ICommand LoadedCommand => loadedCommand ?? (loadedCommand =
                                             new RelayCommand(OnLoaded));

        public Visibility ShowDecryptionPasswordAsTextBox
        {
            get { return (Visibility)GetValue(ShowDecryptionPasswordAsTextBoxProperty); }
            set { SetValue(ShowDecryptionPasswordAsTextBoxProperty, value); }
        }

        public Visibility ShowDecryptionPasswordAsPasswordBox
        {
            get { return (Visibility)GetValue(ShowDecryptionPasswordAsPasswordBoxProperty); }
            set { SetValue(ShowDecryptionPasswordAsPasswordBoxProperty, value); }
        }

        public bool ShowDecryptionPasswordAsPlainTextChecked
        {
            get { return (bool)GetValue(ShowDecryptionPasswordAsPlainTextCheckedProperty); }
            set { SetValue(ShowDecryptionPasswordAsPlainTextCheckedProperty, value); }
        }
        /// <summary>
        /// Validity comes entirely from the model. The options window calls this on the current
        /// page before it allows a page switch, OK or close.
        /// </summary>
        public override bool IsValid() => Model.IsValid();

        public override void Save()
        {
            // The model saves before the base class's save logic runs.
            Model.Save();
            base.Save();
        }

        protected override void SetStrings()
        {
            base.SetStrings();
            // Assigned after base.SetStrings() so this localized title is the last value written.
            Title = Strings.Security;
        }

        protected override void Dispose(bool disposing)
        {
            // The model is disposed only on an explicit dispose, not from a finalizer. The options
            // window disposes every page when it closes.
            if (disposing)
            {
                Model.Dispose();
            }

            base.Dispose(disposing);
        }

        private static void OnShowPasswordAsPlainTextCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pageViewModel = (OptionPageUsernamePasswordSettingsViewModel)d;
            // A null new value is treated as unchecked. For example, true gives PasswordBox
            // Collapsed and TextBox Visible, and false gives the reverse.
            bool passwordAsPlainText = e.NewValue != null && (bool)e.NewValue;
            pageViewModel.ShowPasswordAsPasswordBox = !passwordAsPlainText ? Visibility.Visible : Visibility.Collapsed;
            pageViewModel.ShowPasswordAsTextBox = passwordAsPlainText ? Visibility.Visible : Visibility.Collapsed;
        }
        private static void OnShowDecryptionPasswordAsPlainTextCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pageViewModel = (OptionPageUsernamePasswordSettingsViewModel)d;
            bool passwordAsPlainText = e.NewValue != null && (bool)e.NewValue;
            pageViewModel.ShowDecryptionPasswordAsPasswordBox = !passwordAsPlainText ? Visibility.Visible : Visibility.Collapsed;
            pageViewModel.ShowDecryptionPasswordAsTextBox = passwordAsPlainText ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OnRemoveSensor()
        {
            Model.RemoveSensor();
        }

        private void OnResetUsernamePassword()
        {
            Model.ResetUsernamePassword();
        }

        private void OnPreviewSelectionChangedCommand(SelectionChangedEventArgs e)
        {
            // Invalid page gives Handled = true, so the selection change is flagged as handled. A
            // valid page leaves it false.
            e.Handled = !IsValid();
        }

        private void OnLoaded()
        {
            // Model data is loaded when the view raises Loaded, not in the constructor.
            Model.InitializeData();
        }

        private void OnSelectionChangedCommand(SelectionChangedEventArgs e)
        {
            Model.SensorSelectionChanged();
        }
        private bool CanExecuteChangeSelection(SelectionChangedEventArgs obj) => true;
    }
}
