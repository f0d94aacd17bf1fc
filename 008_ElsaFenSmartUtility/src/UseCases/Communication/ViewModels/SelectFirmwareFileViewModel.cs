/*
 * Runs the wizard step where the user picks a firmware file and the file is checked against the
 * selected devices. It shares the send-firmware model with the summary page through the
 * communication wizard model. Each time the page is shown, the model's result callbacks and result
 * container are routed to the wizard model, so results from checking and uploading land where the
 * summary page reads them. The page action copies the current device selection into the model and
 * runs the compatibility check.
 */
using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Globalization;
namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels;

public class SelectFirmwareFileViewModel : WizardPageViewModelBase
{
    public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(nameof(Model),
            typeof(ICommunicationSuSendFirmwareModel), typeof(SelectFirmwareFileViewModel));

    private readonly ICommunicationWizardModel communicationWizardModel;

    private ICommand selectFirmwareFileButtonClick;
    private RelayCommand selectionChangedCommand;

    public SelectFirmwareFileViewModel(WizardViewModelBase viewModel)
        : base(viewModel, null, Strings.SelectFirmwareUpdateFile, Strings.CaptionCommunicationDescriptionStep3UpdateFirmware, "SelectFirmwareFileWizardPage")
    {
        if (viewModel?.WizardModel != null)
        {
            communicationWizardModel = viewModel.WizardModel as ICommunicationWizardModel;
        }

        if (communicationWizardModel != null)
        {
            Model = communicationWizardModel.CommunicationSuSendFirmwareModel;
        }

        // Sets the file error state once at construction; SelectionChanged repeats the check
        // whenever the selection changes.
        Model?.CheckFirmwareFileHasError();

        this.Action = CheckFirmwareCompatibility;
    }

    public ICommand SelectionChanged
    {
        get
        {
            // Created lazily on first read; later reads return the same command.
            return selectionChangedCommand ?? (selectionChangedCommand =
                new RelayCommand(OnSelectionChangedCommand));
        }
    }

    public ICommunicationSuSendFirmwareModel Model
    {
        get { return (ICommunicationSuSendFirmwareModel)GetValue(ModelProperty); }
        set { SetValue(ModelProperty, value); }
    }

    public ICommand SelectFirmwareFileButtonClick
    {
        get
        {
            return selectFirmwareFileButtonClick ?? (selectFirmwareFileButtonClick =
                new RelayCommand(OnSelectFirmwareFileButtonClick));
        }
    }

    public override void BeforeShow()
    {
        if (Model != null && communicationWizardModel != null)
        {
            // Both the upload and the check callbacks add to the same wizard result list. They are
            // reassigned on every show, so they always point at the current wizard model.
            Model.AddUploadFirmwareResult = communicationWizardModel.AddResult;
            Model.AddCheckFirmwareResult = communicationWizardModel.AddResult;
            Model.ClearCheckFirmwareResult = communicationWizardModel.ClearResults;
            Model.ResultContainer = communicationWizardModel.ResultContainer;
        }
    }

    public override bool IsValid()
    {
        // A missing model makes the page invalid; otherwise the model decides.
        return Model != null && Model.IsValid();
    }

    public override void Save()
    {
        Model?.Save();
    }

    private void CheckFirmwareCompatibility()
    {
        if (Model != null && communicationWizardModel != null)
        {
            // Copied at action time so that the check uses the selection as it stands after the
            // earlier pages.
            Model.SelectedDevices = communicationWizardModel.SelectedDevices;
            Model.CheckFirmwareCompatibility();
        }

        // Success is reported even when the model or the wizard model is missing.
        ActionResult?.Invoke(this, true);
    }

    private void OnSelectionChangedCommand()
    {
        // No null guard here, so Model must be set before either command fires.
        Model.CheckFirmwareFileHasError();
    }

    private void OnSelectFirmwareFileButtonClick()
    {
        Model.SelectFirmwareFile();
    }
}
