namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// The first-start dialog: language and default directories; its data context is the
    /// ApplicationFirstStartMainViewModel.
    /// </summary>
    public partial class ApplicationFirstStartMainView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationFirstStartMainView" /> class.
        /// </summary>
        public ApplicationFirstStartMainView()
        {
            this.InitializeComponent();
        }
    }
}
