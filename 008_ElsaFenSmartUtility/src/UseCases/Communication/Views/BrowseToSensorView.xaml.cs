/*
 * Code-behind for a user control that only builds its markup-defined content when constructed.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.Views
{
    using System.Windows.Controls;

    public partial class BrowseToSensorView : UserControl
    {
        public BrowseToSensorView()
        {
            this.InitializeComponent();
        }
    }
}
