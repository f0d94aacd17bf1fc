/*
 * Extends IDeviceStatusQuery with UDP device handling: callers add and remove OnDeviceUpdate
 * handlers, can switch UDP off, and send a device's configuration.
 */
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EventArgs;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface IUdpCommunicatorService : IDeviceStatusQuery
    {
        #region -----Public Methods-----

        void RegisterOnDeviceUpdate(OnDeviceUpdate eventHandler);
        void UnRegisterOnDeviceUpdate(OnDeviceUpdate eventHandler);
        void DisableUdp();
        void SendConfiguration(ISmartSensorDevice dev);

        #endregion
    }
}
