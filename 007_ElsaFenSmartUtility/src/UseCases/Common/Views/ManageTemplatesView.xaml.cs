namespace ElsaFen.SmartUtility.UseCases.Common.Views
{
    /// <summary>
    /// The template page of the report wizard; its data context is the ManageTemplatesViewModel.
    /// </summary>
    public partial class ManageTemplatesView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ManageTemplatesView" /> class.
        /// </summary>
        public ManageTemplatesView()
        {
            this.InitializeComponent();
        }
    }
}
