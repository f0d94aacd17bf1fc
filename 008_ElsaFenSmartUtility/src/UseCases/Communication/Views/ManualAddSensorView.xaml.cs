/*
 * Builds a modal view from its markup and starts it with keyboard focus in the address box.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views
{
    using LibInternal.Basics.MVVM.View;

    /// <summary>
    /// Interaction logic for ManualAddSensorView.xaml
    /// </summary>
    public partial class ManualAddSensorView : IModalView
    {
        public ManualAddSensorView()
        {
            this.InitializeComponent();

            // This must follow InitializeComponent, which creates TextBoxIpAdress.
            this.TextBoxIpAdress.Focus();
        }
    }
}
