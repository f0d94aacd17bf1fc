namespace ElsaFen.SmartUtility.UseCases.ImportExport.Views
{
    /// <summary>
    /// The import page: the data files to import; its data context is an
    /// ImportDataWizardPageViewModel.
    /// </summary>
    public partial class ImportDataView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDataView" /> class.
        /// </summary>
        public ImportDataView()
        {
            this.InitializeComponent();
        }
    }
}
