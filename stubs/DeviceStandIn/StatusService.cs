// Stand-in for the sensor device's status service (/smcstatus).
using ElsaFen.LibInternal.SmartCheckStub.SmC201601Status;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class StatusService
    {
        private readonly DeviceModel device;

        public StatusService(DeviceModel device)
        {
            this.device = device;
        }

        /// <summary>
        /// Tells the serial number to a caller with the device's user and plain password.
        /// </summary>
        public SystemStatusResponse1 SystemStatus(SystemStatusRequest1 request)
        {
            if (request.SystemStatusRequest?.UserId != device.User || request.SystemStatusRequest?.Password != device.Password)
            {
                throw new DeviceFault("authentication_failed");
            }

            return new SystemStatusResponse1(new SystemStatusResponse { Serialnumber = device.SerialNumber });
        }
    }
}
