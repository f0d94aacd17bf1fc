namespace ElsaFen.SmartUtility.UseCases.ImportExport.ViewModel
{
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.SmartUtility.Interfaces;
    using ElsaFen.SmartUtility.UseCases.Common.ViewModels;

    /// <summary>
    /// The import page: the data files to import, chosen with the file dialog; leaving the page
    /// imports them.
    /// </summary>
    public class ImportDataWizardPageViewModel : FolderSensorViewModelBase
    {
        private readonly IImportDataModel importDataModel;
        private ICommand selectImportFilesCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDataWizardPageViewModel" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The import wizard; its model is an IImportWizardMainModel.</param>
        public ImportDataWizardPageViewModel(IWizardViewModelBase wizardViewModel)
            : base(wizardViewModel, (wizardViewModel?.WizardModel as IImportWizardMainModel)?.ImportDataModel, Strings.Import, Strings.HintImportOfData, "ImportDataWizardPage")
        {
            this.importDataModel = (wizardViewModel?.WizardModel as IImportWizardMainModel)?.ImportDataModel;
            this.Action = () => this.importDataModel?.Import();
        }

        /// <summary>
        /// Gets the command that adds data files with the file dialog.
        /// </summary>
        public ICommand SelectImportFilesCommand => this.selectImportFilesCommand ?? (this.selectImportFilesCommand = new RelayCommand(() => this.importDataModel?.SelectImportFiles()));

        /// <inheritdoc />
        public override bool IsValid()
        {
            return this.importDataModel != null && this.importDataModel.IsValid();
        }
    }
}
