/*
 * Builds and shows the communication wizard for one chosen use case. SetupViewModel creates the
 * wizard model with all its sub-models, wraps it in a view model, adds the pages for
 * CommunicationUseCase and sets the title. RunAndInitialize calls it, opens the result as a modal
 * window titled with WizardTitle, and disposes the view model when the dialog call returns.
 * CommunicationUseCase must be set before either call, and WizardTitle only holds a meaningful
 * value after SetupViewModel has run.
 */
#region Imports
using System.Windows;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Interfaces;

using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Views;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;

using Strings = ElsaFen.LibInternal.Globalization.Strings;
#endregion

namespace ElsaFen.SmartUtility.Controllers
{
    #region Class CommunicationController
    public class CommunicationController : IController
        {
        #region Property
        public string WizardTitle { get; private set; }
        public CommunicationUseCases CommunicationUseCase { get; set; }
        #endregion

        #region Methods
        public object SetupViewModel()
        {
            // Reset first so a use case with no matching branch leaves an empty title rather than
            // the one from an earlier call.
            WizardTitle = string.Empty;
            var wizardModel = new CommunicationWizardModel(new ManualAddSensorController())
            {
                CommunicationUseCases = CommunicationUseCase
            };

            // If creating a sub-model fails, the half-built wizard model is disposed before the
            // exception is passed on, since no view model holds it yet.
            try
            {
                InitCommunicationWizardModelSubModels(wizardModel);
            }
            catch
            {
                wizardModel.Dispose();
                throw;
            }

            var viewModel = new CommunicationWizardViewModel
            {
                WizardModel = wizardModel
            };

            try
            {
                // Four use cases get their pages and title from CommunicationControllerHelper.
                // Load data and send configuration build three pages inline: sensor selection, a
                // use-case page, then a result page.
                switch (CommunicationUseCase)
                {
                    case CommunicationUseCases.SuLoadConfig:
                        WizardTitle = CommunicationControllerHelper.AddSuLoadConfigPages(viewModel);
                        break;
                    case CommunicationUseCases.SuLoadData:
                        {
                            WizardTitle = Strings.CaptionCommunicationLoadDataTitle;
                            viewModel.Pages.Add(new SelectSensorsWizardPageViewModel(viewModel, Strings.HintWizardSelectSensorsLoadDataDescription, Strings.CaptionCommunicationLoadDataTitle, false));
                            var pageSelectDeviceAndTime = new SelectTimeAndDirectoryWizardPageViewModel(viewModel);
                            viewModel.Pages.Add(pageSelectDeviceAndTime);
                            var resultLoadDataPage = new ResultWizardPageViewModel(viewModel, Strings.HintWizardResultPageLoadDataTitle, Strings.HintWizardResultPageLoadSomethingDescription, "ResultLoadDataWizardPage");
                            viewModel.Pages.Add(resultLoadDataPage);
                            // The inline branches set the window name themselves.
                            viewModel.WindowName = "LoadData";
                        }
                        break;
                    case CommunicationUseCases.SuBrowseToSensor:
                        WizardTitle = CommunicationControllerHelper.AddSuBrowseToSensorPages(viewModel);
                        break;
                    case CommunicationUseCases.SuSendConfig:
                        {
                            // Replaces the send-configuration model already created in
                            // InitCommunicationWizardModelSubModels, so this use case starts from
                            // a new one.
                            wizardModel.CommunicationSuSendConfigurationModel = new CommunicationSendConfigurationModel();
                            WizardTitle = Strings.HintWizardResultPageSendConfigurationTitle;
                            viewModel.Pages.Add(new SelectSensorsWizardPageViewModel(viewModel, Strings.HintWizardSelectSensorsSendConfigDescription, Strings.HintWizardResultPageSendConfigurationTitle, false));
                            var sendConfigPage = new SendConfigurationWizardPageViewModel(viewModel);
                            viewModel.Pages.Add(sendConfigPage);
                            viewModel.Pages.Add(new ResultWizardPageViewModel(viewModel, Strings.HintWizardResultPageSendConfigurationTitle, Strings.HintWizardResultPageSendSomethingDescription, "ResultSendConfigurationPage"));
                            viewModel.WindowName = "SendConfiguration";
                        }
                        break;
                    case CommunicationUseCases.SuConfigureSensor:
                        WizardTitle = CommunicationControllerHelper.AddSuConfigureSensorPages(viewModel);
                        break;
                    case CommunicationUseCases.SuSendFirmware:
                        WizardTitle = CommunicationControllerHelper.AddSuSendFirmwarePages(viewModel, wizardModel);
                        break;
                }
                // Shows the first page added, which needs at least one page; a failure here, as
                // anywhere in this block, disposes the view model and rethrows.
                viewModel.CurrentPage = viewModel.Pages[0];
            }
            catch
            {
                viewModel.Dispose();
                throw;
            }
            return viewModel;
        }

        public void RunAndInitialize()
        {
            // SetupViewModel must come first because it fills WizardTitle, which the window
            // parameters read below.
            var viewModel = (CommunicationWizardViewModel)SetupViewModel();
            var modalDialogService = ServiceAggregator.Get<IModalDialogService>();
            // A resizable window of 1024 by 750 centred on its owner, not shrinkable below 800 by
            // 665, and kept out of the taskbar.
            var modalWindowParmeters = new ModalWindowParmeters
            {
                Width = 1024d,
                Height = 750d,
                MinWidth = 800d,
                MinHeight = 665d,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = SizeToContent.Manual,
                ResizeMode = ResizeMode.CanResize,
                ShowInTaskbar = false,
                Title = WizardTitle,
                WindowId = "CommunicationWizardId"
            };
            modalDialogService.ShowDialog<CommunicationWizardMainView>(viewModel, modalWindowParmeters);
            // Runs once ShowDialog returns, so the view model is released only after the dialog
            // call has finished.
            viewModel.Dispose();
        }
        #endregion

        #region private methods

        /// <summary>
        /// Creates a new instance of every sub-model and the result container, so each use case's
        /// model is ready whichever pages are added afterwards.
        /// </summary>
        private void InitCommunicationWizardModelSubModels(CommunicationWizardModel wizardModel)
        {
            wizardModel.SelectSensorModel = new SelectSensorModel();
            wizardModel.CommunicationSuLoadConfigurationModel = new CommunicationLoadConfigurationModel();
            wizardModel.CommunicationSuLoadDataModel = new CommunicationLoadDataModel();
            wizardModel.CommunicationSuSendConfigurationModel = new CommunicationSendConfigurationModel();
            wizardModel.CommunicationSuBrowseToSensorModel = new CommunicationBrowseToSensorModel();
            wizardModel.CommunicationSuConfigureSensorModel = new CommunicationConfigureSensorModel();
            wizardModel.CommunicationSuSendFirmwareModel = new CommunicationSendFirmwareModel();
            wizardModel.ResultContainer = new BusinessEntities.ResultContainer();
        }
        #endregion
    }
    #endregion

}
