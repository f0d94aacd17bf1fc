namespace ElsaFen.SmartUtility.UseCases.Report.Views
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// The window content of the report wizard; its data context is the ReportMainViewModel.
    /// </summary>
    public partial class ReportMainView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportMainView" /> class.
        /// </summary>
        public ReportMainView()
        {
            this.InitializeComponent();
        }
    }
}
