using System;
using System.Windows;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using System.Windows.Input;
using System.ComponentModel;
using ElsaFen.LibVisual.Wpf.Windows;
using System.Windows.Controls;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    /// <summary>
    /// ViewModel for settings of factory templates.
    /// </summary>
    public partial class OptionPageFactoryTemplatesSettingsViewModel : WizardPageViewModelBase, IOptionPageFactoryTemplatesSettingsViewModel, IModalViewModel
    {
        /// <summary>
        /// Gets or sets the Model used for creating, aborting and initiation the editing of a factory-template.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(nameof(Model), typeof(IOptionPageFactoryTemplatesSettingsModel), typeof(OptionPageFactoryTemplatesSettingsViewModel), new PropertyMetadata(null));

        private ICommand createTemplateCommand;
        private bool canCloseDialog;
        private ICommand cancelCommand;
        private ICommand keyPreviewCommand;

        /// <inheritdoc/>
        public OptionPageFactoryTemplatesSettingsViewModel() : this(null, null)
        {
        }

        /// <inheritdoc/>
        public event EventHandler CloseViewModel
        {
            // Subscriptions are discarded, so this view model never raises CloseViewModel; closing
            // is steered only through OnModalWindowClosing.
            add
            {
            }

            remove
            {
            }
        }

        /// <summary>
        /// Gets or sets the Model.
        /// </summary>
        public IOptionPageFactoryTemplatesSettingsModel Model
        {
            get { return (IOptionPageFactoryTemplatesSettingsModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// Gets CreateTemplateCommand.
        /// </summary>
        public ICommand CreateTemplateCommand
        {
            get
            {
                // IsValid is the can-execute check, so the create button is enabled only while
                // Model.IsValid returns true.
                return createTemplateCommand ?? (createTemplateCommand = new RelayCommand(CreateTemplate, IsValid));
            }
        }

        /// <summary>
        /// Gets CancelCommand.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                return cancelCommand ?? (cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// Gets KeyPreviewCommand.
        /// </summary>
        public ICommand KeyPreviewCommand
        {
            get
            {
                return keyPreviewCommand ?? (keyPreviewCommand = new RelayCommandGeneric<KeyEventArgs>(OnKeyPreviewCommandExecute));
            }
        }

        /// <summary>
        /// Gets or sets WindowName.
        /// </summary>
        public string WindowName { get; set; }

        /// <summary>
        /// Cancels this page and allows the dialog to close.
        /// </summary>
        public override void Cancel()
        {
            base.Cancel();
            // Set after base.Cancel so that the following closing check lets the window close.
            canCloseDialog = true;
        }

        /// <summary>
        /// Checks whether everything on this page is valid and the user can continue to the next page.
        /// </summary>
        /// <returns>True, if the contents of this page is valid; otherwise, false.</returns>
        public override bool IsValid()
        {
            return Model.IsValid();
        }

        /// <summary>
        /// Saves the content of this page to the settings.
        /// </summary>
        public override void Save()
        {
            Model.Save();
            base.Save();
        }

        /// <inheritdoc/>
        public void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <inheritdoc/>
        public void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
            WindowWhite window = sender as WindowWhite;
            if (window != null)
            {
                // Clicking the window's close button counts as a cancel, so the dialog may close
                // that way as well.
                if (window.CloseButtonClicked)
                {
                    Cancel();
                }
            }

            // The window stays open until a cancel or a successful CreateTemplate has set
            // canCloseDialog.
            e.Cancel = !this.canCloseDialog;
        }

        /// <summary>
        /// Sets the strings for the viewmodel.
        /// </summary>
        protected override void SetStrings()
        {
            base.SetStrings();
            Title = Strings.FactoryTemplatesSettings;
        }

        /// <summary>
        /// Creates a factory template and saves it if the dialog may close.
        /// </summary>
        private void CreateTemplate()
        {
            // Model.CreateTemplate decides if the dialog may close; on false the dialog stays open
            // and nothing is saved.
            this.canCloseDialog = Model.CreateTemplate();

            if (this.canCloseDialog == true)
            {
                Model.Save();
            }
        }

        /// <summary>
        /// Updates the text binding of a combo box when Return is pressed.
        /// </summary>
        /// <param name="e">Key event args.</param>
        private void OnKeyPreviewCommandExecute(KeyEventArgs e)
        {
            var formattedComboBox = e.Source as ComboBox;
            if (formattedComboBox == null || e.Key != Key.Return)
            {
                return;
            }

            // Pressing Return pushes the typed combo box text to its source at once instead of
            // waiting for the usual binding update.
            var expr = formattedComboBox.GetBindingExpression(ComboBox.TextProperty);
            expr?.UpdateSource();
        }
    }
}
