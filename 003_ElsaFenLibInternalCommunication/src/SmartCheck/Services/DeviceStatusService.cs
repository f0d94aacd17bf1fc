/*
 * A single lazily created instance forwards RefreshStatus and ReloadServiceSettings to each query
 * registered in ServicesToCall, in list order.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Services
{
    public class DeviceStatusService: IDeviceStatusService, IDeviceStatusQuery
    {
        /// <summary>
        /// Callers register queries here; the property has no setter, so one list lives as long as
        /// the instance.
        /// </summary>
        public List<IDeviceStatusQuery> ServicesToCall { get; } = new List<IDeviceStatusQuery>();
        /// <summary>
        /// A protected constructor stops outside code from creating instances, while subclasses can
        /// still call it.
        /// </summary>
        protected DeviceStatusService() { }

        private static DeviceStatusService instance;
        public static DeviceStatusService ServiceInstance => instance ?? (instance = new DeviceStatusService());


        public void RefreshStatus()
        {
            foreach (var s in ServicesToCall)
            {
                s.RefreshStatus();
            }
        }

        public void ReloadServiceSettings()
        {
            foreach (var s in ServicesToCall)
            {
                s.ReloadServiceSettings();
            }
        }
    }
}
