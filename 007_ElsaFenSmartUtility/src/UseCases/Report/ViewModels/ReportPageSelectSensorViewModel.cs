using System.Linq;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.UseCases.Report.Models;

namespace ElsaFen.SmartUtility.UseCases.Report.ViewModels
{
    /// <summary>
    /// The report wizard's first page: the sensors to report on.
    /// </summary>
    public class ReportPageSelectSensorViewModel : WizardPageSelectSensorViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportPageSelectSensorViewModel"/> class.
        /// </summary>
        /// <param name="wizardViewModel">The report wizard.</param>
        public ReportPageSelectSensorViewModel(IWizardViewModelBase wizardViewModel)
            : base(wizardViewModel, new ReportPageSelectSensorModel(), Strings.SelectSensors, Strings.ReportWizzardPageSelectDevicesDescription, "ReportPageSelectSensor")
        {
        }

        /// <summary>
        /// The page is valid when the data folder is and at least one sensor is selected.
        /// </summary>
        /// <returns><c>true</c> when valid.</returns>
        public override bool IsValid()
        {
            return base.IsValid() && Model.Devices != null && Model.Devices.Any(d => d.Selected);
        }
    }
}
