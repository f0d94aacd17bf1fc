/*
 * Drives the first-start settings wizard window. OK saves the model's settings when they validate,
 * and cancel asks the user what to do with them. A shared state value, set by these commands, is
 * later read by the window's closing and closed handlers. Those handlers decide whether the window
 * may close and whether the model saves with defaults. A close that follows a valid OK keeps what
 * was saved; any other close makes the model save with defaults.
 */
namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Windows;
    using System.Windows.Input;

    using Common.Models;

    using LibInternal.Basics.Enumerations;
    using LibInternal.Basics.Interfaces.Messaging;
    using LibInternal.Basics.MVVM.Commanding;
    using LibInternal.Basics.MVVM.ViewModel;
    using LibInternal.Tools.Aggregators;

    using LibVisual.Wpf.Interfaces;
    using LibVisual.Wpf.Windows;
    using LibVisual.Wpf.Wizard;

    /// <summary>
    /// ViewModel for the wizard containing the first start configuration options.
    /// </summary>
    public class ApplicationFirstStartMainViewModel : WizardViewModelBase, IModalViewModel
    {
        /// <summary>
        /// Identifies <see cref="Model"/>.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            "Model",
            typeof(IApplicationFirstStartMainModel),
            typeof(ApplicationFirstStartMainViewModel),
            new PropertyMetadata(null));

        private readonly IWpfMessageService messageService;

        /// <summary>
        /// OkClicked after a valid Save, MessageDialogOkClicked or MessageDialogCancelClicked after
        /// the cancel dialog, and Undefined at start and after the close-button path.
        /// </summary>
        private ApplicationFirstStartState state;

        /// <summary>
        /// Both command fields are filled on the first read of their property and reused
        /// afterwards.
        /// </summary>
        private RelayCommand optionsOkCommand;

        private RelayCommand optionsCancelCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationFirstStartMainViewModel"/> class.
        /// </summary>
        public ApplicationFirstStartMainViewModel()
        {
            this.messageService = ServiceAggregator.Get<IWpfMessageService>();
            this.state = ApplicationFirstStartState.Undefined;
            this.WizardModel = new BaseModel();
            // This program makes reports, so its first start also sets up the report folders and
            // the default database.
            var mainModel = new ApplicationFirstStartWithReportMainModel();
            // The refresh flag is false here, while Cancel and SaveSettings(true) in
            // ApplicationFirstStartMainModel pass true, which clears all stored settings first.
            mainModel.InitializeContents(false);
            this.Model = mainModel;

            this.WindowName = "ApplicationFirstStart";
        }

        /// <inheritdoc />
        public event EventHandler CloseViewModel
        {
            // Handlers given to add or remove are dropped, so nothing subscribed to CloseViewModel
            // is ever called.
            add { }
            remove { }
        }

        /// <inheritdoc />
        public string WindowName { get; set; }

        public IApplicationFirstStartMainModel Model
        {
            get => (IApplicationFirstStartMainModel)this.GetValue(ModelProperty);
            set => this.SetValue(ModelProperty, value);
        }

        /// <inheritdoc />
        public ICommand OptionsOkCommand => this.optionsOkCommand ?? (this.optionsOkCommand = new RelayCommand(this.Save));

        /// <inheritdoc />
        public ICommand OptionsCancelCommand => this.optionsCancelCommand ??
            (this.optionsCancelCommand = new RelayCommand(this.Cancel));

        /// <inheritdoc />
        public override void OnModalWindowClosed(object sender, EventArgs e)
        {
            // For example, a close via the close button with a Yes answer leaves state Undefined,
            // so the model saves with defaults set to true.
            if (this.state != ApplicationFirstStartState.OkClicked)
            {
                this.Model.SaveSettings(true);
            }
        }

        /// <inheritdoc />
        public override void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
            // Close-button path: the flag is reset so a later close is not taken for another
            // click, and the cancel dialog runs. Example: the close button followed by No sets
            // MessageDialogCancelClicked and calls Model.Cancel. The close is then refused and
            // state goes back to Undefined.
            if (sender is WindowWhite window && window.CloseButtonClicked)
            {
                window.CloseButtonClicked = false;
                this.Cancel();
                e.Cancel = this.state == ApplicationFirstStartState.MessageDialogCancelClicked;
                this.state = ApplicationFirstStartState.Undefined;
                return;
            }

            // This state comes from OptionsCancelCommand answered No, and it blocks every
            // non-button close until Save, Cancel or the close-button path changes it.
            if (this.state == ApplicationFirstStartState.MessageDialogCancelClicked)
            {
                e.Cancel = true;
                return;
            }

            // In every other case the window closes only when Model.IsValid returns true.
            e.Cancel = !this.IsValid();
        }

        /// <summary>
        /// Sets the string for various UI elements.
        /// </summary>
        protected override void SetStrings()
        {
            base.SetStrings();
            // Skipped while no model is set.
            this.Model?.SetStrings();
        }

        /// <summary>
        /// Saves mainModel settings if valid.
        /// </summary>
        private void Save()
        {
            // When invalid, nothing is saved and the state keeps its previous value.
            if (!this.IsValid())
            {
                return;
            }

            // Set before saving, so the closed handler does not replace the choice with defaults
            // even when saving fails.
            this.state = ApplicationFirstStartState.OkClicked;

            var result = this.Model.SaveSettings(false);

            if (!result)
            {
                // Left to right, the message reads error, new line, menu -> folder item : file
                // name; right-to-left cultures get the same parts reversed.
                var warningFormat = CultureInfo.CurrentCulture.TextInfo.IsRightToLeft
                    ? "{0}\r\n{3} : {2} <- {1}"
                    : "{0}\r\n{1} -> {2} : {3}";

                // This is the name, without its directory, of the first log file the wrapper
                // lists, or the fixed name when it lists none.
                var logFileName = LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogFiles.Count > 0
                    ? new FileInfo(LibInternal.Basics.LoggingWrapper.Helpers.Wrapper.Log4NetWrapper.LogFiles[0]).Name
                    : "SmartUtility.log";

                this.messageService.ShowWarning(
                    LibInternal.Globalization.Strings.EnumLoggerLevelsError,
                    string.Format(
                        warningFormat,
                        LibInternal.Globalization.Strings.ErrorSaveSettings,
                        LibInternal.Globalization.Strings.MenuMoreActions,
                        LibInternal.Globalization.Strings.OpenLogFileFolder,
                        logFileName));
            }
        }

        /// <summary>
        /// Cancels and asks for confirmation to reset mainModel settings to their defaults.
        /// </summary>
        private void Cancel()
        {
            // Yes leaves the model untouched, and No resets it through Model.Cancel; either answer
            // is kept in state for the closing handler.
            var dialog = this.messageService.ShowWarning(
                LibInternal.Globalization.Strings.CaptionCaution,
                LibInternal.Globalization.Strings.DefaultsWereSaved,
                OkCancelButtons.YesNo);

            // Two cases: either yes or no
            if (dialog == ModalResult.Yes)
            {
                this.state = ApplicationFirstStartState.MessageDialogOkClicked;
            }
            else
            {
                this.state = ApplicationFirstStartState.MessageDialogCancelClicked;
                this.Model.Cancel();
            }
        }

        /// <summary>
        /// Determines whether the current options are valid.
        /// </summary>
        /// <returns>Returns <c>true</c> if options are valid; otherwise, <c>false</c>.</returns>
        private bool IsValid()
        {
            return this.Model.IsValid();
        }
    }
}
