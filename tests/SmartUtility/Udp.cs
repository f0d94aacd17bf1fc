using System;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.Tests.SmartUtility
{
    /// <summary>The sensors' UDP service, which the import and export switch off while they run.</summary>
    internal sealed class Udp : IUdpCommunicatorService
    {
        public bool Disabled { get; private set; }
        public void RegisterOnDeviceUpdate(OnDeviceUpdate eventHandler) { }
        public void UnRegisterOnDeviceUpdate(OnDeviceUpdate eventHandler) { }
        public void DisableUdp() => Disabled = true;
        public void SendConfiguration(ISmartSensorDevice dev) { }
        public void RefreshStatus() { }
        public void ReloadServiceSettings() => Disabled = false;
    }
}
