/*
 * Wizard page view model that shows results from an IResultContainerModel.
 */
namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    public interface IResultWizardPageViewModel
    {
        IResultContainerModel Model { get; set; }
    }
}
