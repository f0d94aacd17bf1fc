/*
 * Runs the wizard step that sends a configuration file to the selected devices. BeforeShow copies
 * the device selection and prepares the tooltips. AfterShow and every file change run a warning
 * check for .sc3 files. That check remembers the last filename and device serial list, so the same
 * warning is not repeated for an unchanged choice. IsValid stores its outcome in Valid for
 * CanBeLeft. CanBeLeft blocks sending external controller outputs to several devices and asks for
 * confirmation. The page action clears earlier results, wires result reporting and sends the
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Globalization;
namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels;

public class SendConfigurationWizardPageViewModel : WizardPageViewModelBase
{
    public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(nameof(Model),
        typeof(ICommunicationSuSendConfigurationModel), typeof(SendConfigurationWizardPageViewModel));

    private readonly IWpfMessageService messageService;
    private readonly ICommunicationWizardModel communicationWizardModel;

    private RelayCommand selectConfigurationFileCommand;
    private RelayCommand configurationFileChangedCommand;
    private RelayCommand sendExternalOutputsChangedCommand;

    /// <summary>
    /// Holds the filename from the last .sc3 check. Together with the device list below, it decides
    /// whether the check runs again.
    /// </summary>
    private string currentSendConfigurationFullFilename = String.Empty;
    /// <summary>
    /// Stays null until the first full check. While it is null, an unchanged filename returns early
    /// without warning.
    /// </summary>
    private List<string> currentSelectedDevices;

    public SendConfigurationWizardPageViewModel(WizardViewModelBase wizardViewModel)
        : base(wizardViewModel, null, Strings.HintWizardSendConfigurationTitle,
            Strings.HintWizardSendConfigurationDescription, "SendConfigurationWizardPage")
    {
        messageService = ServiceAggregator.Get<IWpfMessageService>();

        if (wizardViewModel?.WizardModel != null)
        {
            communicationWizardModel = wizardViewModel.WizardModel as ICommunicationWizardModel;
        }

        if (communicationWizardModel != null)
        {
            Model = communicationWizardModel.CommunicationSuSendConfigurationModel;
        }

        this.Action = Target;
    }

    public ICommand SelectConfigurationFileCommand
    {
        get
        {
            return selectConfigurationFileCommand ?? (selectConfigurationFileCommand =
                new RelayCommand(SelectConfigurationFile));
        }
    }

    public ICommand ConfigurationFileChangedCommand
    {
        get
        {
            return configurationFileChangedCommand ?? (configurationFileChangedCommand =
                new RelayCommand(OnConfigurationFileChangedCommand));
        }
    }

    public ICommand SendExternalOutputsChangedCommand
    {
        get
        {
            return sendExternalOutputsChangedCommand ?? (sendExternalOutputsChangedCommand =
                new RelayCommand(OnSendExternalOutputsChangedCommand));
        }
    }

    public ICommunicationSuSendConfigurationModel Model
    {
        get { return (ICommunicationSuSendConfigurationModel)GetValue(ModelProperty); }
        set { SetValue(ModelProperty, value); }
    }

    protected bool Valid { get; set; }

    public override bool IsValid()
    {
        // The assignment stores the outcome so that CanBeLeft can read it without validating
        // again.
        return Valid = (Model != null) && Model.IsConfigurationFileValid();
    }

    public override bool CanBeLeft()
    {
        if (!Valid)
        {
            return false;
        }

        // Show Warning: Send external outputs to multiple devices (configuration change) ?
        if (Model?.SelectedDevices != null && Model.SelectedDevices.Count > 1 && !Model.SendExternalControllerOutputsToMultipleDevices && Model.SendControllerOutputs)
        {
            // Example: two devices are selected, SendControllerOutputs is true and the
            // multi-device flag is false. An OK-only warning appears and the page stays open. With
            // a single device this check is skipped.
            messageService.ShowWarning(Strings.CaptionCaution, Strings.HintConfigurationSendExternalOutputsZoMultipleDevices, OkCancelButtons.OkOnly, null, Visibility.Collapsed);
            return false;
        }

        // Only OK (or Yes, the answer of a message hidden for good) lets the wizard go on; any
        // other answer keeps the page open.
        var result = messageService.ShowWarning(Strings.CaptionCaution, Strings.HintRestartLearningMode, OkCancelButtons.OkCancel, nameof(Strings.HintRestartLearningMode), Visibility.Collapsed);
        return result == ModalResult.Ok || result == ModalResult.Yes;
    }

    public override void BeforeShow()
    {
        base.BeforeShow();

        if (Model != null)
        {
            if (communicationWizardModel != null)
            {
                // Taken from the wizard model on each show, so the tooltips below reflect the
                // current selection.
                Model.SelectedDevices = communicationWizardModel.SelectedDevices;
            }

            // The external-device check runs before the tooltips are built from the model.
            Model.CheckForExternalDevices();
            Model.ControllersToSend = Model.CreateControlsToolTip();
            Model.EmailOutputsToSend = Model.CreateEmailsToolTip();
            Model.DecryptionPasswordExplanation = Strings.DecryptionPasswordExplanationToolTip;
        }
    }

    public override void AfterShow()
    {
        base.AfterShow();

        // Runs after the page is visible, so the warning appears on top of it.
        CheckDeprecatedWarningForOldSc3Configurations();
    }

    private void Target()
    {
        if (Model == null || communicationWizardModel == null)
        {
            return;
        }

        // Cleared before sending, so the shared result list holds only this run's outcomes.
        communicationWizardModel.ClearResults();

        Model.SelectedDevices = communicationWizardModel.SelectedDevices;
        // Lets the model report each device's result into the wizard model's shared list.
        Model.AddResult = communicationWizardModel.AddResult;
        Model.SendConfiguration();

        // Reached only when both models exist; the early return above skips ActionResult entirely.
        ActionResult?.Invoke(this, true);
    }

    private void OnConfigurationFileChangedCommand()
    {
        Model?.CheckForExternalDevices();

        CheckDeprecatedWarningForOldSc3Configurations();
    }

    private void CheckDeprecatedWarningForOldSc3Configurations()
    {
        // Example: A.sc3 was checked with devices [1, 2]. Showing the page again with the same
        // file and [1, 2] returns without a warning. With [2, 1], SequenceEqual fails because
        // order matters, so the warning shows again. A null current device list also falls through
        // and warns.
        if (currentSendConfigurationFullFilename == Model?.SendConfigurationFullFilename)
        {
            if (currentSelectedDevices == null)
            {
                return;
            }

            var devices = Model?.SelectedDevices?.Select(x => x.SerialNumber).ToList();
            if (devices != null)
            {
                if (currentSelectedDevices.SequenceEqual(devices))
                {
                    return;
                }
            }
        }

        // The snapshot is taken before the extension test, so a non-.sc3 file is also remembered.
        currentSendConfigurationFullFilename = Model?.SendConfigurationFullFilename;
        currentSelectedDevices = Model?.SelectedDevices?.Select(x => x.SerialNumber).ToList();

        // The comparison ignores case, so "CONFIG.SC3" matches. A null filename gives a null
        // extension, which does not match.
        if (string.Compare(Path.GetExtension(Model?.SendConfigurationFullFilename), ".sc3", StringComparison.InvariantCultureIgnoreCase) == 0)
        {
            var showOldConfigurationMessageContent = messageService.CreateMessageContent(
                Strings.HintShowDeprecatedWarningForOldSc3ConfigurationsTitle,
                Strings.HintShowDeprecatedWarningForOldSc3Configurations,
                OkCancelButtons.OkOnly, MessageMode.Warning, Visibility.Visible, Visibility.Collapsed, "DeprecatedWarningForOldSc3ConfigurationSend");
            messageService.ShowMessage(showOldConfigurationMessageContent);
        }
    }

    private void OnSendExternalOutputsChangedCommand()
    {
    }

    private void SelectConfigurationFile()
    {
        Model?.SelectConfigurationFile();
    }
}
