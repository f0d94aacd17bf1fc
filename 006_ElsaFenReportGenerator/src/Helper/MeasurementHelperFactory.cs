using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.ReportGenerator.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.ReportGenerator.Helper
{
    /// <summary>
    /// Opens the measurement data of a device from its database.
    /// </summary>
    public class MeasurementHelperFactory : IMeasurementHelperFactory
    {
        /// <summary>
        /// Returns the measurement helper of the database the device information points to.
        /// </summary>
        /// <param name="deviceInformation">The device information.</param>
        /// <returns>The initialized helper.</returns>
        public IMeasurementHelper GetMeasurementHelper(DeviceInformation deviceInformation)
        {
            var helper = new SqliteMeasurementHelper(deviceInformation.DevicePath);
            helper.Init();
            return helper;
        }
    }
}
