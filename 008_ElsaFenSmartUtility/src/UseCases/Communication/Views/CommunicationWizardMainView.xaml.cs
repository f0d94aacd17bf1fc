namespace ElsaFen.SmartUtility.UseCases.Communication.Views
{
    using ElsaFen.LibInternal.Basics.MVVM.View;

    /// <summary>
    /// The window content of the wizards (communication, rescan folder, import, mail export): the
    /// wizard with its pages; its data context is the wizard's view model.
    /// </summary>
    public partial class CommunicationWizardMainView : IModalView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationWizardMainView" /> class.
        /// </summary>
        public CommunicationWizardMainView()
        {
            this.InitializeComponent();
        }
    }
}
