namespace ElsaFen.SmartUtility.UseCases.Common.Views
{
    /// <summary>
    /// The page that lists the sensors of a data folder; its data context is a
    /// FolderSensorViewModelBase.
    /// </summary>
    public partial class FolderSensorView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FolderSensorView" /> class.
        /// </summary>
        public FolderSensorView()
        {
            this.InitializeComponent();
        }
    }
}
