using ElsaFen.LibInternal.Basics.MVVM.ViewModel;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Common
{
    /// <summary>
    /// Interface for Result wizard page
    /// </summary>
    public interface IResultWizardPageViewModel
    {
        /// <summary>
        /// Container that stores UI results
        /// </summary>
        IResultContainerModel Model { get; set; }
    }
}
