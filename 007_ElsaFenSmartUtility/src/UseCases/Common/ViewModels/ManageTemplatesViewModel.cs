/*
 * Drives a template-management page that serves both as a wizard step and as an options page. Mode
 * chooses the captions and whether the set-as-default control is shown. The delete,
 * new-from-template, open, set-as-default and rename commands each run IsValid first; it validates
 * through the model and reloads the template list when validation fails. The create command checks
 * only the folder. Rename and create open modal dialogs through the modal dialog service.
 * Afterwards the list is reloaded, the selection is restored, and the selected name is kept in
 * step across the model, its ReportOptions and the shared Settings instance.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;
using ElsaFen.SmartUtility.UseCases.Options.ViewModels;
using ElsaFen.SmartUtility.UseCases.Options.Views;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using System;
using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.UseCases.Common.Views;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;

namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    public class ManageTemplatesViewModel : WizardPageTemplateBaseViewModel, IManageTemplatesViewModel
    {
        public static readonly DependencyProperty ModelProperty =
          DependencyProperty.Register(nameof(Model), typeof(IManageTemplatesModel), typeof(ManageTemplatesViewModel),
                                      new PropertyMetadata(null));

        /// <summary>
        /// The default caption has no colon. SetLabelTexts replaces it with a colon-suffixed text
        /// for whichever mode is active.
        /// </summary>
        public static readonly DependencyProperty SelectedTemplateCaptionProperty =
           DependencyProperty.Register(nameof(SelectedTemplateCaption), typeof(string), typeof(ManageTemplatesViewModel),
                                       new PropertyMetadata(Strings.ReportOptionsDefaultTemplate));

        public static readonly DependencyProperty SelectedTemplateFolderCaptionProperty =
           DependencyProperty.Register(nameof(SelectedTemplateFolderCaption), typeof(string), typeof(ManageTemplatesViewModel),
                                       new PropertyMetadata(Strings.ReportOptionsTemplateDirectory));

        #region Attributes

        private ICommand deleteTemplateCommand;

        private IWpfMessageService messageService;

        private IModalDialogService modalDialogService;

        /// <summary>
        /// Backs the Mode property. Its initial value is the enum's default until Mode is assigned.
        /// </summary>
        private TemplateViewMode mode;

        private ICommand newFromTemplateCommand;

        private ICommand openRtfCommand;

        private IDialogRenameReportTemplateView renameReportTemplateView;

        private IDialogRenameReportTemplateViewModel renameReportTemplateViewModel;

        private ICommand renameTemplateCommand;

        private ICommand setSelectedAsDefaultCommand;

        private ICommand showcreateTemplateDialogCommand;

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ManageTemplatesViewModel"/> class with its template model.
        /// </summary>
        /// <param name="wizardViewModel">The wizard the page belongs to.</param>
        /// <param name="parent">The parent page, or null.</param>
        /// <param name="title">The page title.</param>
        /// <param name="description">The page description.</param>
        public ManageTemplatesViewModel(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent, string title, string description)
            : base(wizardViewModel, parent, title, description, nameof(ManageTemplatesViewModel))
        {
            Model = new ManageTemplatesModel();
        }

        #endregion Constructors

        #region Properties

        public ICommand CreateTemplateCommand => showcreateTemplateDialogCommand = showcreateTemplateDialogCommand ?? new RelayCommand(ShowCreateTemplateDialog);

        public ICommand DeleteTemplateCommand => deleteTemplateCommand ?? (deleteTemplateCommand = new RelayCommand(DeleteTemplate));

        public IWpfMessageService MessageService { get => messageService ?? (messageService = ServiceAggregator.Get<IWpfMessageService>()); set => messageService = value; }

        public IModalDialogService ModalDialogServiceInstance { get => modalDialogService ?? (modalDialogService = ServiceAggregator.Get<IModalDialogService>()); set => modalDialogService = value; }

        /// <summary>
        /// SetStrings runs only when the mode actually changes. The wizard check runs on every
        /// assignment, and nothing in this class makes the set-as-default control visible again
        /// once it is collapsed.
        /// </summary>
        public override TemplateViewMode Mode
        {
            get => mode;
            set
            {
                if (mode != value)
                {
                    mode = value;
                    SetStrings();
                }
                if (Mode == TemplateViewMode.WizzardMode)
                {
                    SetAsDefaultVisibility = Visibility.Collapsed;
                }
            }
        }

        public override IManageTemplatesModel Model
        {
            get => (IManageTemplatesModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        public ICommand NewFromTemplateCommand => newFromTemplateCommand ?? (newFromTemplateCommand = new RelayCommand(NewFromTemplate));

        public ICommand OpenRtfCommand => openRtfCommand ?? (openRtfCommand = new RelayCommand(OpenRtf));

        /// <summary>
        /// Created once and then reused, so every rename opens the same view and view model
        /// instance. RenameTemplate overwrites the reused view model's inputs before each show.
        /// </summary>
        public IDialogRenameReportTemplateView RenameReportTemplateView  {
            get => renameReportTemplateView ?? (renameReportTemplateView = new DialogRenameReportTemplateView());
            set => renameReportTemplateView = value; 
        }

        public IDialogRenameReportTemplateViewModel RenameReportTemplateViewModel  {
            get => renameReportTemplateViewModel ?? (renameReportTemplateViewModel = new DialogRenameReportTemplateViewModel());
            set => renameReportTemplateViewModel = value; 
        }

        public ICommand RenameTemplateCommand => renameTemplateCommand ?? (renameTemplateCommand = new RelayCommand(RenameTemplate));

        public string SelectedTemplateCaption
        {
            get => (string)GetValue(SelectedTemplateCaptionProperty);
            set => SetValue(SelectedTemplateCaptionProperty, value);
        }

        public string SelectedTemplateFolderCaption
        {
            get => (string)GetValue(SelectedTemplateFolderCaptionProperty);
            set => SetValue(SelectedTemplateFolderCaptionProperty, value);
        }

        /// <summary>
        /// Plain auto-property defaulting to Visibility.Visible, which is the enum's zero value.
        /// Only the Mode setter changes it.
        /// </summary>
        public Visibility SetAsDefaultVisibility { get; set; }

        public ICommand SetSelectedAsDefaultCommand => setSelectedAsDefaultCommand ?? (setSelectedAsDefaultCommand = new RelayCommand(SetSelectedAsDefault));

        private FilesAndFolders FilesAndFoldersHelper { get; } = new FilesAndFolders();

        #endregion Properties

        #region Methods

        /// <summary>
        /// Model data is initialized before the base class finishes its show handling.
        /// </summary>
        public override void AfterShow()
        {
            Model.InitializeData();
            base.AfterShow();
        }

        /// <summary>
        /// While FinishAllFrisrstValidated is set, validation is not rerun; the result reflects
        /// only the errors the model already holds. Otherwise a failed check reloads the template
        /// list. A selected-template error also clears the selection to an empty string, so later
        /// commands do not act on a stale name.
        /// </summary>
        public override bool IsValid()
        {
            if (FinishAllFrisrstValidated)
            {
                return Model.SelectedTemplateError == null && Model.TemplateFolderError == null;
            }
            else
            {
                bool isValid = Model.IsValid();
                if (!isValid)
                {
                    Model.ReloadReportTemplates();
                    if (Model.SelectedTemplateError != null)
                    {
                        Model.LastSelectedReportTemplate = string.Empty;
                    }
                }
                return isValid;
            }
        }
        public override void Save()
        {
            Model.Save();
            base.Save();
        }
        protected override void SetStrings()
        {
            base.SetStrings();
            SetLabelTexts();
        }

        /// <summary>
        /// The confirmation names the selected template. DeleteLastSelectedReportTemplate returns
        /// an error text, and only a non-empty text is shown. The list is reloaded whether the user
        /// confirmed or cancelled, and whether the delete succeeded or failed.
        /// </summary>
        private void DeleteTemplate()
        {
            if(!IsValid())
            {
                return;
            }
            string message = string.Format(Strings.DoYouRealyWhantToDeleteQuestionFormatString, Model.LastSelectedReportTemplate);
            if (MessageService.ShowQuestion(Strings.CaptionDeleteReportTemplate, message, OkCancelButtons.OkCancel) == ModalResult.Ok)
            {
                string error = Model.DeleteLastSelectedReportTemplate();
                if (!string.IsNullOrEmpty(error))
                {
                    MessageService.ShowError(Strings.Error, error);
                }
            }
            Model.ReloadReportTemplates();
        }
        private void NewFromTemplate()
        {
            if (IsValid())
            {
                Model.NewFromTemplate( Model.LastSelectedReportTemplate);
            }
        }
        private void OpenRtf()
        {
            if (IsValid())
            {
                Model.OpenRtf();
            }
        }
        /// <summary>
        /// The dialog has a fixed width of 400 and a height of 170 to 200, and its close button is
        /// hidden. The reused dialog view model receives the current folder and the current name
        /// before it is shown.
        /// </summary>
        private void RenameTemplate()
        {
            if (!IsValid())
            {
                return;
            }
            ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters()
            {
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                MinHeight = 170D,
                MinWidth = 400D,
                MaxHeight = 200D,
                MaxWidth = 400D,
                SizeToContent = SizeToContent.Height,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                Title = Strings.RenameReportTemplateTitle, 
                WindowId = nameof(DialogRenameReportTemplateView), 
                CloseButtonVisibility = Visibility.Collapsed 
            };
            RenameReportTemplateViewModel.TemplateFolder = Model.LastSelectedTemplateFolder;
            RenameReportTemplateViewModel.WindowName = nameof(ManageTemplatesViewModel);
            RenameReportTemplateViewModel.TemplateNamePartial = Model.LastSelectedReportTemplate;
            // A cancelled dialog returns before anything is reloaded, so the list and the
            // selection stay untouched.
            if (ModalDialogServiceInstance.ShowDialog(RenameReportTemplateView, RenameReportTemplateViewModel, modalWindowParmeters) == ModalResult.Cancel)
            {
                return; 
            }

            // The list is reloaded before the selection is set, so the new name can be found in
            // it. The name comes from the dialog view model, which copied it from its model after
            // renaming.
            Model.ReloadReportTemplates();
            Model.LastSelectedReportTemplate = RenameReportTemplateViewModel.TemplateNamePartial;

            // The new name is written to the shared settings and then mirrored into the model's
            // ReportOptions, so both hold the same selection.
            Settings.Instance.Proto.ReportOptions.LastSelectedUserTemplate = Model.LastSelectedReportTemplate;
            Model.ReportOptions.LastSelectedReportTemplate = Settings.Instance.Proto.ReportOptions.LastSelectedUserTemplate;
            // IndexOf > -1 enables the button only when the name is in the list. If
            // ReportTemplatesList is null, the ?. yields a null int, and null > -1 evaluates to
            // false, so the button is disabled.
            Model.SelectAsStandardButtonEnabled = Model.ReportTemplatesList?.IndexOf(Model.LastSelectedReportTemplate) > -1;
        }
        private void SetLabelTexts()
        {
            if (Mode == TemplateViewMode.OptionsPageMode)
            {
                SelectedTemplateFolderCaption = Strings.ReportOptionsTemplateDirectory + Strings.Colon;
                SelectedTemplateCaption = Strings.ReportOptionsDefaultTemplate + Strings.Colon;
            }
            else if (Mode == TemplateViewMode.WizzardMode)
            {
                SelectedTemplateFolderCaption = Strings.ReportTemplateFolderDialogHeader + Strings.Colon;
                SelectedTemplateCaption = Strings.SelectReportTemplate + Strings.Colon;
            }
        }
        private void SetSelectedAsDefault()
        {
            if (IsValid())
            {
                Model.SetSelectedAsDefault();
            }
        }

        /// <summary>
        /// Unlike the other commands, this checks only the template folder through the model, not
        /// the full IsValid.
        /// </summary>
        private void ShowCreateTemplateDialog()
        {
            if (!Model.IsTemplateFolderValid(false))
            {
                return; 
            }

            ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters()
            {
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                MinWidth = 480,
                MaxWidth = 480,
                MinHeight = 480,
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                WindowId = nameof(OptionPageFactoryTemplatesSettingsView),
                Title = Strings.FactoryTemplatesSettings
            };

            OptionPageFactoryTemplatesSettingsViewModel optionPageFactoryTemplatesSettingsViewModel = new OptionPageFactoryTemplatesSettingsViewModel();
            // The folder is copied into ReportOptions before those options are handed to the new
            // dialog view model, so the dialog works with the folder currently selected on this
            // page.
            Model.ReportOptions.LastSelectedTemplateFolder = Model.LastSelectedTemplateFolder;
            optionPageFactoryTemplatesSettingsViewModel.Model.Options = Model.ReportOptions;
            optionPageFactoryTemplatesSettingsViewModel.WindowName = nameof(ManageTemplatesViewModel);
            // The dialog result is not checked. The refresh below runs however the dialog was
            // closed.
            ModalDialogServiceInstance.ShowDialog<OptionPageFactoryTemplatesSettingsView>(optionPageFactoryTemplatesSettingsViewModel, modalWindowParmeters);


            // The selection is read back from the shared settings, not from the dialog view model.
            // It is assigned before the reload, and the enable check runs against the reloaded
            // list: a name missing from it, or a null list, disables the set-as-default button.
            Model.LastSelectedReportTemplate = Settings.Instance.Proto.ReportOptions.LastSelectedUserTemplate;
            Model.ReloadReportTemplates();
            Model.SelectAsStandardButtonEnabled = Model.ReportTemplatesList?.IndexOf(Model.LastSelectedReportTemplate) > -1;
            Model.ReportOptions.LastSelectedReportTemplate = Settings.Instance.Proto.ReportOptions.LastSelectedUserTemplate;
        }
        #endregion Methods
    }
}
