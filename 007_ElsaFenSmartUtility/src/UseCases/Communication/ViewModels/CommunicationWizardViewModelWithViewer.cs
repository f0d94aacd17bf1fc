namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    /// <summary>
    /// The communication wizard of the controller that can end in the viewer: for load data the
    /// result page's Action opens the loaded sensors in the viewer when the wizard finishes (the
    /// wizard base runs the last page's Action on Finish).
    /// </summary>
    public class CommunicationWizardViewModelWithViewer : CommunicationWizardViewModel
    {
    }
}
