/*
 * Wizard page view model over ISelectSensorModel with an invert-selection command, a validity
 * check and save.
 */
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface ISelectSensorsWizardPageViewModel
    {
        ISelectSensorModel Model { get; set; }

        ICommand InvertedSelectionCommand { get; }

        bool IsValid();

        void Save();
    }
}
