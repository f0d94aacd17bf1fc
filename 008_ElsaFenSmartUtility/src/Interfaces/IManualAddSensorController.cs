/*
 * Controller for the manual add-sensor dialog that exposes its IManualAddSensorModel read-only.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IManualAddSensorController : IController
    {
        IManualAddSensorModel ManualAddSensorModel { get; }
    }
}
