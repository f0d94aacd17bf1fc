namespace ElsaFen.SmartUtility.UseCases.Options.Views
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// The dialog that makes a user template from a factory template; its data context is the
    /// OptionPageFactoryTemplatesSettingsViewModel.
    /// </summary>
    public partial class OptionPageFactoryTemplatesSettingsView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionPageFactoryTemplatesSettingsView" /> class.
        /// </summary>
        public OptionPageFactoryTemplatesSettingsView()
        {
            this.InitializeComponent();
        }
    }
}
