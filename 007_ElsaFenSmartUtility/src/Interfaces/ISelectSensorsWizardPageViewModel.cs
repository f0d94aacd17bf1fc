/*
 * Describes the sensor selection wizard page: its model, an inverted-selection command, validation
 * and saving.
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
