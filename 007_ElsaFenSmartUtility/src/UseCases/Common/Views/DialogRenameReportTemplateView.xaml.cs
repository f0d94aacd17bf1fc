namespace ElsaFen.SmartUtility.UseCases.Common.Views
{
    using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

    /// <summary>
    /// The dialog that renames a report template; its data context is the
    /// DialogRenameReportTemplateViewModel.
    /// </summary>
    public partial class DialogRenameReportTemplateView : IDialogRenameReportTemplateView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DialogRenameReportTemplateView" /> class.
        /// </summary>
        public DialogRenameReportTemplateView()
        {
            this.InitializeComponent();
        }
    }
}
