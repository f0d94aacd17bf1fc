/*
 * Opens the communication wizard as a modal dialog for the use case chosen in
 * CommunicationUseCase. RunAndInitialize first refuses the load data and rescan folder use cases
 * while ApplicationHelper.HasBackup is set. Otherwise it calls SetupViewModel, which creates a
 * fresh CommunicationWizardModel, fills only the sub-model that belongs to the use case, adds the
 * pages and sets WizardTitle. WizardTitle is read when the window parameters are built, so
 * SetupViewModel has to run before they are made. The view model is disposed once the dialog call
 * returns.
 */
using System.Windows;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.BusinessEntities;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Views;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.RescanFolder;

namespace ElsaFen.SmartUtility.Controllers
{
    /// <summary>
    /// The controller for <see cref="CommunicationWizardMainView"/>
    /// </summary>
    public class CommunicationController : IController
    {
        /// <summary>
        /// The message service used for this instance
        /// </summary>
        private IWpfMessageService messageService;

        /// <summary>
        /// Gets the <see cref="CommunicationWizardModel"/>.
        /// </summary>
        /// <value>
        /// The wizard model.
        /// </value>
        public CommunicationWizardModel WizardModel { get; private set; }

        /// <summary>
        /// Gets the wizard title.
        /// </summary>
        /// <value>
        /// The wizard title.
        /// </value>
        public string WizardTitle { get; private set; }

        /// <summary>
        /// Gets or sets the communication use case.
        /// </summary>
        /// <value>
        /// The communication use case.
        /// </value>
        public CommunicationUseCases CommunicationUseCase { get; set; }

        /// <summary>
        /// Gets the message service.
        /// </summary>
        /// <value>
        /// The message service.
        /// </value>
        public IWpfMessageService MessageService => messageService ?? (messageService = ServiceAggregator.Get<IWpfMessageService>());

        /// <summary>
        /// Checks if a backup exists for the load data and rescan folder use cases.
        /// If so, show error message.
        /// If not, run and initialize the wizard main view.
        /// </summary>
        public void RunAndInitialize()
        {
            // single load data and rescan folder are allowed, if it is not a backup
            if (((CommunicationUseCase == CommunicationUseCases.SuLoadData) ||
                    (CommunicationUseCase == CommunicationUseCases.SuRescanFolder)) &&
                ApplicationHelper.HasBackup)
            {
                // The check applies only to SuLoadData and SuRescanFolder; every other use case
                // opens the wizard even when a backup exists. After the error nothing is built, so
                // WizardModel and WizardTitle keep their values from any earlier run.
                MessageService.ShowError(Strings.Error, Strings.ImportErrorBackupExist, OkCancelButtons.OkOnly,
                    Visibility.Collapsed);
                return;
            }

            // The cast holds because SetupViewModel always returns a
            // CommunicationWizardViewModelWithViewer, whatever the use case.
            var wizardModel = (CommunicationWizardViewModelWithViewer)SetupViewModel();

            var modalDialogService = ServiceAggregator.Get<IModalDialogService>();

            // The window opens at 1024 by 750 and can be resized down to 800 by 665;
            // SizeToContent.Manual keeps these sizes instead of fitting the window to the page
            // content.
            var modalWindowParameters = new ModalWindowParmeters
            {
                Width = 1024,
                Height = 750,
                MinWidth = 800,
                MinHeight = 665,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = SizeToContent.Manual,
                ResizeMode = ResizeMode.CanResize,
                ShowInTaskbar = false,
                Title = WizardTitle,
                WindowId = Strings.Communicator,
            };

            // WizardTitle here is the value SetupViewModel left for the current use case.
            modalDialogService.ShowDialog<CommunicationWizardMainView>(wizardModel, modalWindowParameters);
            // The wizard view model is disposed only after ShowDialog returns, so the pages stay
            // usable while the dialog is open.
            wizardModel.Dispose();
        }

        /// <summary>
        /// Sets up the view model.
        /// </summary>
        /// <returns>
        /// The view model.
        /// </returns>
        public object SetupViewModel()
        {
            // Resetting the title means a title from an earlier use case never carries over to a
            // run that sets none.
            WizardTitle = string.Empty;

            // The wizard model gets its own ManualAddSensorController, so sensors can be added by
            // hand from inside the wizard. It is rebuilt on each call, so no selection or results
            // survive from a previous run.
            WizardModel = new CommunicationWizardModel(new ManualAddSensorController())
            {
                CommunicationUseCases = CommunicationUseCase,
                SelectSensorModel = new SelectSensorModel(),
                ResultContainer = new ResultContainer()
            };

            var viewModel = new CommunicationWizardViewModelWithViewer
            {
                WizardModel = WizardModel
            };

            // If building the sub-model or any page throws, the half-built view model is disposed
            // and the same exception is rethrown to the caller.
            try
            {
                // build wizard model, pages and title
                switch (CommunicationUseCase)
                {
                    // The load config, browse, configure and send firmware cases leave the page
                    // list and the title to CommunicationControllerHelper; the other cases add
                    // their pages here.
                    case CommunicationUseCases.SuLoadConfig:
                        WizardModel.CommunicationSuLoadConfigurationModel = new CommunicationLoadConfigurationModel();
                        WizardTitle = CommunicationControllerHelper.AddSuLoadConfigPages(viewModel);
                        break;

                    case CommunicationUseCases.SuLoadData:
                        // Load data needs a model that can rescan folders, open results in a
                        // viewer and work with SQLite database files, so these helpers are passed
                        // in.
                        WizardModel.CommunicationSuLoadDataModel = new CommunicationLoadDataModelWithViewer(new RescanFolderHelper(), ServiceAggregator.Get<IViewerShowHelper>(), new SqliteDatabaseFileHelper());
                        WizardTitle = Strings.CaptionCommunicationLoadDataTitle;

                        viewModel.Pages.Add(new SelectSensorsWizardPageViewModel(viewModel, Strings.HintWizardSelectSensorsLoadDataDescription, Strings.CaptionCommunicationLoadDataTitle, false));

                        // The directory page is held in a variable because the result page below
                        // needs its model.
                        var wizardPageDirectory = new SelectTimeAndDirectoryWizardPageViewModel(viewModel);
                        viewModel.Pages.Add(wizardPageDirectory);
                        // Pages run in the order they are added: select sensors, then time and
                        // directory, then the result page, whose Action opens the loaded devices
                        // in the viewer through the directory page's model.
                        viewModel.Pages.Add(new ResultWizardPageViewModel(viewModel, Strings.HintWizardResultPageLoadDataTitle, Strings.HintWizardResultPageLoadSomethingDescription, "showResult") { Action = wizardPageDirectory.Model.OpenDevicesInViewer });
                        // FinishAllImplemented is set only for load data and rescan folder.
                        viewModel.FinishAllImplemented = true;
                        viewModel.WindowName = "LoadDataWizard";
                        break;

                    case CommunicationUseCases.SuSendConfig:
                        WizardModel.CommunicationSuSendConfigurationModel = new CommunicationSendConfigurationModel();
                        WizardTitle = Strings.HintWizardResultPageSendConfigurationTitle;

                        viewModel.Pages.Add(new SelectSensorsWizardPageViewModel(viewModel, Strings.HintWizardSelectSensorsSendConfigDescription, Strings.HintWizardResultPageSendConfigurationTitle, false));

                        viewModel.Pages.Add(new SendConfigurationWizardPageViewModel(viewModel));
                        viewModel.Pages.Add(new ResultWizardPageViewModel(viewModel, Strings.HintWizardResultPageSendConfigurationTitle, Strings.HintWizardResultPageSendSomethingDescription, "showResult"));
                        viewModel.WindowName = "SendConfigurationWizard";
                        break;

                    case CommunicationUseCases.SuBrowseToSensor:
                        WizardModel.CommunicationSuBrowseToSensorModel = new CommunicationBrowseToSensorModel();
                        WizardTitle = CommunicationControllerHelper.AddSuBrowseToSensorPages(viewModel);
                        break;

                    case CommunicationUseCases.SuConfigureSensor:
                        WizardModel.CommunicationSuConfigureSensorModel = new CommunicationConfigureSensorModel();
                        WizardTitle = CommunicationControllerHelper.AddSuConfigureSensorPages(viewModel);
                        break;

                    case CommunicationUseCases.SuRescanFolder:
                        // Rescan folder uses its own RescanFolderModel in place of a communication
                        // sub-model.
                        WizardModel.RescanFolderModel = new RescanFolderModel(new RescanFolderHelper(), new SqliteDatabaseFileHelper());
                        WizardTitle = Strings.ScanFolderForVhf;

                        viewModel.Pages.Add(new RescanFolderSelectSensorWizardPageViewModel(viewModel));
                        // MergeFolders is set as ActionAfterShow, so it is bound to the result
                        // page rather than run when the page list is built.
                        viewModel.Pages.Add(new ResultWizardPageViewModel(viewModel, Strings.HintWizardResultPageRescanFolderTitle, Strings.HintWizardResultPageRescanFolderDescription, "showResult") { ActionAfterShow = WizardModel.RescanFolderModel.MergeFolders });
                        viewModel.WindowName = "RescanFolderWizard";
                        viewModel.FinishAllImplemented = true;
                        break;

                    case CommunicationUseCases.SuSendFirmware:
                        WizardModel.CommunicationSuSendFirmwareModel = new CommunicationSendFirmwareModel();
                        // Send firmware is the one helper call that also receives WizardModel.
                        WizardTitle = CommunicationControllerHelper.AddSuSendFirmwarePages(viewModel, WizardModel);
                        break;
                }
            }
            catch
            {
                viewModel.Dispose();
                throw;
            }

            // The first page added by the use case becomes the starting page of the wizard.
            viewModel.CurrentPage = viewModel.Pages[0];
            return viewModel;
        }
    }
}
