/*
 * Wizard page for loading a sensor configuration. It takes its model from the wizard's
 * communication model. On leaving, it checks that the target drive has room and warns about old
 * sensor firmware. As its action, it gives the model the selected devices and the wizard's result
 * callback and starts the load. The model is found only when the wizard model's runtime type is
 * exactly CommunicationWizardModel; otherwise Model stays null and the page never validates.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.Communication.Models;
    using System.IO;
    using System.Windows;
    using LibVisual.Wpf.Wizard;

    public class LoadConfigurationWizardPageViewModel : LibVisual.Wpf.Wizard.WizardPageViewModelBase
    {
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(ICommunicationSuLoadConfigurationModel), typeof(LoadConfigurationWizardPageViewModel));

        public LoadConfigurationWizardPageViewModel(WizardViewModelBase wizardViewModel) : base(wizardViewModel, null,
            Strings.HintWizardLoadConfigurationTitle, Strings.HintWizardLoadConfigurationDescription, "LoadConfigurationWizardPage")
        {
            // Comparing GetType with typeof matches only that exact class, not a derived one, so a
            // subclass leaves CommunicationWizardModel and Model null and IsValid always false.
            if (wizardViewModel?.WizardModel != null && typeof(CommunicationWizardModel) == wizardViewModel.WizardModel.GetType())
            {
                CommunicationWizardModel = wizardViewModel.WizardModel as CommunicationWizardModel;
            }

            if (CommunicationWizardModel != null)
            {
                Model = CommunicationWizardModel.CommunicationSuLoadConfigurationModel;
            }

            // Target becomes the page's action; it reports completion through ActionResult.
            Action = Target;
        }

        public ICommunicationSuLoadConfigurationModel Model
        {
            get => (ICommunicationSuLoadConfigurationModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        internal ICommunicationWizardModel CommunicationWizardModel { get; set; }

        public override bool CanBeLeft()
        {
            if (!IsValid())
            {
                return false;
            }

            bool isAnySensorSmallerThan = false;
            int numberOfSensors = CommunicationWizardModel.SelectedDevices.Count;
            long sizeOfSensorMb = 0L;
            string path = null;
            // Only the configuration use case sets a path and 1 MB per sensor; for any other use
            // case the path stays null and the space check is skipped. Example: 4 sensors need 4 ×
            // 1 × 1024 × 1024 = 4,194,304 bytes free.
            if (CommunicationWizardModel.CommunicationUseCases == CommunicationUseCases.SuLoadConfig)
            {
                path = Model.DirectoryName;
                sizeOfSensorMb = 1L;
            }

            var messageService = ServiceAggregator.Get<IWpfMessageService>();
            DriveInfo driveInfo = null;
            if (path != null)
            {
                driveInfo = new DriveInfo(path);   
            }
            
            // A drive whose IsReady is false skips the space check instead of blocking the page.
            if (driveInfo != null && driveInfo.IsReady && driveInfo.AvailableFreeSpace < numberOfSensors * sizeOfSensorMb * 1024 * 1024)
            {
                messageService.ShowError(Strings.CaptionCaution, string.Format(Strings.InstallerCustomizeFeaturesSizeLabelText, sizeOfSensorMb), OkCancelButtons.OkOnly);
                return false;
            }

            foreach (var selectedDevice in CommunicationWizardModel.SelectedDevices)
            {
                // The search stops at the first older device, since one is enough to require the
                // warning.
                if (selectedDevice.FirmwareVersion.CompareTo(new global::System.Version(1, 6, 0, 0)) < 0)
                {
                    isAnySensorSmallerThan = true;
                    break;
                }
            }

            if (!isAnySensorSmallerThan)
            {
                return true;
            }

            var answer = messageService.ShowWarning(Strings.CaptionCaution,Strings.HintCannotSendKonfigurationToSmallerFirmware, OkCancelButtons.OkCancel);
            // Both Ok and Yes count as consent; any other answer keeps the user on this page.
            return answer == ModalResult.Ok || answer == ModalResult.Yes;
        }

        public override bool IsValid()
        {
            return Model != null && Model.IsValid();
        }

        public override void BeforeShow()
        {
            // The return value is ignored here.
            IsValid();
        }

        private void Target()
        {
            if (Model == null || CommunicationWizardModel == null)
            {
                return;
            }

            // Old results are cleared before each load. The model then gets the current selection
            // and the wizard model's AddResult callback, so its results collect in the wizard
            // model.
            CommunicationWizardModel.ClearResults();
            Model.SelectedDevices = CommunicationWizardModel.SelectedDevices;
            Model.AddResult = CommunicationWizardModel.AddResult;
            Model.LoadConfiguration();
            
            // ActionResult is raised with true once LoadConfiguration returns; the early return
            // above raises nothing.
            ActionResult?.Invoke(this, true);
        }
    }
}
