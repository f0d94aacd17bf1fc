namespace ElsaFen.SmartUtility.UseCases.RescanFolder
{
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.Common.ViewModels;

    /// <summary>
    /// The page of the rescan folder wizard that lists the sensors of the chosen data folder;
    /// the result page merges the sensors selected here once it shows, and lists their results.
    /// </summary>
    public class RescanFolderSelectSensorWizardPageViewModel : FolderSensorViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RescanFolderSelectSensorWizardPageViewModel" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The communication wizard; its model holds the RescanFolderModel.</param>
        public RescanFolderSelectSensorWizardPageViewModel(IWizardViewModelBase wizardViewModel)
            : base(wizardViewModel, (wizardViewModel?.WizardModel as ICommunicationWizardModel)?.RescanFolderModel, Strings.HintWizardRescanFolderTitle, Strings.HintWizardRescanFolderSelectSensorsDescription, "RescanFolderSelectSensorWizardPage")
        {
            var rescanFolderModel = (wizardViewModel?.WizardModel as ICommunicationWizardModel)?.RescanFolderModel;
            if (rescanFolderModel != null && wizardViewModel.WizardModel is IResultContainerModel results)
            {
                rescanFolderModel.AddResult = results.AddResult;
            }
        }
    }
}
