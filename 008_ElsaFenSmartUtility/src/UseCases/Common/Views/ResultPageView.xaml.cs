using System.Windows.Controls;

namespace ElsaFen.SmartUtility.UseCases.Common.Views
{
    /// <summary>
    /// Interaction logic for ResultPageView.xaml
    /// </summary>
    public partial class ResultPageView
    {
        public ResultPageView()
        {
            // Builds the result list bound to Model.Results.
            InitializeComponent();
        }
    }
}
