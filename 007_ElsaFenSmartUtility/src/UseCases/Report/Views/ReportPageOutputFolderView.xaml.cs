namespace ElsaFen.SmartUtility.UseCases.Report.Views
{
    /// <summary>
    /// The output page of the report wizard; its data context is the ReportPageOutputFolderViewModel.
    /// </summary>
    public partial class ReportPageOutputFolderView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportPageOutputFolderView" /> class.
        /// </summary>
        public ReportPageOutputFolderView()
        {
            this.InitializeComponent();
        }
    }
}
