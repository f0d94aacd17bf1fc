/*
 * Exposes the model of the manual sensor-add dialog through a controller.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IManualAddSensorController : IController
    {
        IManualAddSensorModel ManualAddSensorModel { get; }
    }
}
