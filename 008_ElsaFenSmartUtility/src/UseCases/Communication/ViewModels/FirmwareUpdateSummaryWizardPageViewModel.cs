/*
 * Runs the final firmware-update step. It checks that at least one result row is selected, warns
 * before leaving about what the update may erase, and then starts the update for the chosen
 * devices. It uses the send-firmware model taken from the shared wizard model; the file-selection
 * page uses that same model and fills its ResultContainer. IsValid stores its outcome in Valid,
 * which CanBeLeft then reads, so IsValid must run first. The page action turns selected result
 * rows into device objects by matching serial numbers, then hands them to the model.
 */
using System;
using System.Linq;
using System.Windows;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels;

public class FirmwareUpdateSummaryWizardPageViewModel : WizardPageViewModelBase
{
    public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(nameof(Model),
        typeof(ICommunicationSuSendFirmwareModel), typeof(FirmwareUpdateSummaryWizardPageViewModel));

    private readonly ICommunicationWizardModel wizardModel;

    private readonly IWpfMessageService messageService;

    private IProductManager productManager;

    /// <summary>
    /// Falls back to the ProductManager.Instance singleton when no product manager is injected.
    /// </summary>
    public FirmwareUpdateSummaryWizardPageViewModel(IWizardViewModelBase viewModel, string titleKey, string descriptionKey)
        : this(viewModel, titleKey, descriptionKey, ProductManager.Instance)
    {
    }

    public FirmwareUpdateSummaryWizardPageViewModel(IWizardViewModelBase viewModel, string titleKey, string descriptionKey, IProductManager productManager)
        : base(viewModel, null, titleKey, descriptionKey, "FirmwareUpdateSummaryWizardPage")
    {
        messageService = ServiceAggregator.Get<IWpfMessageService>();

        if (viewModel?.WizardModel != null)
        {
            wizardModel = viewModel.WizardModel as ICommunicationWizardModel;
        }

        if (wizardModel != null)
        {
            Model = wizardModel.CommunicationSuSendFirmwareModel;
        }

        // Starts as true so that CanBeLeft does not block before IsValid has run; IsValid
        // overwrites it.
        Valid = true;
        this.Action = PerformFirmwareUpdate;
        ProductManagerInstance = productManager;
    }

    public ICommunicationSuSendFirmwareModel Model
    {
        get { return (ICommunicationSuSendFirmwareModel)GetValue(ModelProperty); }
        set { SetValue(ModelProperty, value); }
    }

    public IProductManager ProductManagerInstance
    {
        // Lazy fallback: after the property is set to null, the next read fetches
        // ProductManager.Instance again.
        get { return productManager ?? (productManager = ProductManager.Instance); }
        set { productManager = value; }
    }

    public string FirmwareWarningString { get; set; }

    protected bool Valid { get; set; }

    public override bool IsValid()
    {
        // The page is valid only if a results list exists and at least one entry is selected. A
        // null model, container or list, or an empty list, all give false. For example, three
        // results with none selected give false, and the error is shown unless
        // DontShowErrorPopUpMessage is set.
        Valid = Model?.ResultContainer?.Results != null && Model.ResultContainer.Results.Any(d => d.Selected);

        if (!Valid & !DontShowErrorPopUpMessage)
        {
            messageService.ShowError(Strings.CaptionCommunicationUpdateFirmware, Strings.YouHaveToSelectASensorToFinish, OkCancelButtons.OkOnly, Visibility.Collapsed);
        }

        return Valid;
    }

    public override bool CanBeLeft()
    {
        if (!Valid)
        {
            return false;
        }

        // The procedure hint is always the tail of the warning. Nothing is prefixed when the model
        // can keep data on update.
        FirmwareWarningString = Strings.HintCommunicationFirmwareUpdateProcedure;
        if (!Model.CanKeepDataOnUpdate())
        {
            // Example: data cannot be kept but the configuration can, or the application Guid
            // equals SmartUtilityLightGuid. The text becomes the data-loss warning, a space, then
            // the procedure hint. Otherwise the general warning is prefixed instead.
            var keepConfigOnUpdate = Model.CanKeepConfigOnUpdate() || ProductManagerInstance.ApplicationGuid == ProductGuids.SmartUtilityLightGuid;
            FirmwareWarningString = (keepConfigOnUpdate ? Strings.HintCommunicationFirmwareWarningDataLoss
                                                       : Strings.HintCommunicationFirmwareWarning)
                                                       + " "
                                                       + FirmwareWarningString;
        }

        var result = messageService.ShowWarning(Strings.CaptionCaution, FirmwareWarningString, OkCancelButtons.OkCancel, null, Visibility.Collapsed);
        // Only Ok or Yes lets the wizard leave the page; any other answer keeps it open.
        return result == ModalResult.Ok || result == ModalResult.Yes;
    }

    public override void Save()
    {
        base.Save();
        Model?.Save();
    }

    private void PerformFirmwareUpdate()
    {
        if (Model == null)
        {
            return;
        }

        // Cleared first so that repeated runs do not pile up devices from an earlier pass.
        Model.SelectedDevices.Clear();

        foreach (var result in Model.ResultContainer.Results)
        {
            if (result.Selected)
            {
                DeviceInformation selectedDevice = null;
                // Linear search that stops at the first device whose serial number matches. A
                // result with no matching device is skipped without any message.
                foreach (var device in wizardModel.AllDevices)
                {
                    if (!device.SerialNumber.Equals(result.SerialNumber))
                    {
                        continue;
                    }

                    selectedDevice = device;
                    break;
                }

                if (selectedDevice != null)
                {
                    Model.SelectedDevices.Add(selectedDevice);
                }
            }
        }
           
        // By this point SelectedDevices holds only matched devices, in the order of the selected
        // results.
        Model.PerformFirmwareUpdate();
    }
}
