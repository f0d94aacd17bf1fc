/*
 * Wizard page that chooses the time range and directory for downloading sensor data, backed by the
 * wizard's ICommunicationSuLoadDataModel. Showing the page connects the model to the wizard's
 * result callback and resets its error display. Leaving the page checks that the target directory
 * exists and has room for the selected sensors. Its action passes the selected devices to the
 * model and starts the download, while validation, saving and the toggle command are forwarded to
 * the model.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.FileTools;
    using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.Communication.Models;
    using System.Windows;
    using System.Windows.Input;

    public class SelectTimeAndDirectoryWizardPageViewModel : LibVisual.Wpf.Wizard.WizardPageViewModelBase
    {
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(ICommunicationSuLoadDataModel), typeof(SelectTimeAndDirectoryWizardPageViewModel));

        /// <summary>
        /// Null when the wizard model is not an ICommunicationWizardModel, and then Model stays
        /// unset.
        /// </summary>
        private readonly ICommunicationWizardModel communicationWizardModel;

        /// <summary>
        /// Used by CanBeLeft to check that the target directory exists.
        /// </summary>
        private IFilesAndFolders filesAndFolders;

        private ICommand toogleSubsequentCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectTimeAndDirectoryWizardPageViewModel"/>
        /// class: the page of the load data wizard that chooses the time range; finishing the
        /// wizard loads the data.
        /// </summary>
        /// <param name="wizardViewModel">The wizard, whose model is the communication wizard model.</param>
        public SelectTimeAndDirectoryWizardPageViewModel(IWizardViewModelBase wizardViewModel)
            : base(wizardViewModel, null, Strings.HintWizardExportSelectRangeTitle,
                Strings.HintWizardExportSelectRangeDescription, "SelectTimeAndDirectoryWizardPage")
        {
            filesAndFolders = new FilesAndFolders();
            communicationWizardModel = wizardViewModel?.WizardModel as ICommunicationWizardModel;
            if (communicationWizardModel != null)
            {
                Model = communicationWizardModel.CommunicationSuLoadDataModel;
            }

            this.Action = LoadData;
        }

        public ICommand ToogleSubsequentCommand =>
            toogleSubsequentCommand ?? (toogleSubsequentCommand =
                new RelayCommandGeneric<object>(ExecuteToogleSubsequentCommand));

        public ICommunicationSuLoadDataModel Model
        {
            get => (ICommunicationSuLoadDataModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        public override void Save()
        {
            Model?.Save();
        }

        public override bool IsValid()
        {
            if (Model == null)
            {
                return false;
            }

            return Model.IsValid();
        }

        public override void BeforeShow()
        {
            if (Model != null && communicationWizardModel != null)
            {
                // The callback is assigned again each time the page is shown, so download results
                // reach the wizard model's AddResult.
                Model.AddDataDownloadResult = communicationWizardModel.AddResult;
            }

            ResetErrorProvider();
        }

        /// <summary>
        /// The space needed is sensors × MB per sensor × 1024 × 1024 bytes. The load-data case uses
        /// 100 MB, so 3 sensors need 314,572,800 bytes; the configuration case uses 1 MB; any other
        /// use case may leave at once.
        /// </summary>
        public override bool CanBeLeft()
        {
            bool isAnySensorSmallerThan = false;
            ulong numberOfSensors = (ulong)communicationWizardModel.SelectedDevices.Count;
            ulong sizeOfSensorMb;
            string path;
            if (communicationWizardModel.CommunicationUseCases == CommunicationUseCases.SuLoadData)
            {
                path = communicationWizardModel.CommunicationSuLoadDataModel.LoadDataDirectory;
                sizeOfSensorMb = 100L;
            }
            else if (communicationWizardModel.CommunicationUseCases ==
                     CommunicationUseCases.SuLoadConfig)
            {
                path = communicationWizardModel.CommunicationSuLoadConfigurationModel
                    .DirectoryName;
                sizeOfSensorMb = 1L;
            }
            else
            {
                return true;
            }

            var messageService = ServiceAggregator.Get<IWpfMessageService>();
            // A missing directory blocks leaving before any space check runs.
            if (!filesAndFolders.DirectoryExists(path))
            {
                messageService.ShowError(Strings.CaptionCaution, string.Format(Strings.DirectoryDoesNotExist, path),
                    OkCancelButtons.OkOnly);
                return false;
            }

            if (Model != null)
            {
                // Leaving is allowed only when CheckAvailableFreeSpace returns true; if Model is
                // null, the flag stays false and the error below is shown.
                isAnySensorSmallerThan = Model.CheckAvailableFreeSpace(path, numberOfSensors * sizeOfSensorMb * 1024 * 1024);
            }

            if (isAnySensorSmallerThan)
            {
                return true;
            }

            // The message receives the size in MB, for example 300 for 3 sensors in the load-data
            // case.
            messageService.ShowError(Strings.CaptionCaution,
                string.Format(Strings.InstallerCustomizeFeaturesSizeLabelText, (numberOfSensors * sizeOfSensorMb)),
                OkCancelButtons.OkOnly);
            return false;

        }


        private void LoadData()
        {
            if (Model != null && communicationWizardModel != null)
            {
                // The model gets the current selection right before LoadData starts.
                Model.SelectedDevices = communicationWizardModel.SelectedDevices;

                Model.LoadData();
            }

            // ActionResult is raised with true even when the model or wizard model is missing and
            // nothing was loaded.
            ActionResult?.Invoke(this, true);
        }

        private void ExecuteToogleSubsequentCommand(object obj)
        {
            // The command parameter is passed through unchanged; nothing happens when Model is
            // null.
            Model?.ExecuteToogleSubsequentAction(obj);
        }

        private void ResetErrorProvider()
        {
            Model?.ResetErrorProvider();
        }
    }
}
