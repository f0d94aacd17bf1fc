using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibVisual.Wpf.Wizard;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.UseCases.Common.Models
{
    /// <summary>
    /// Base wizard model that holds the devices chosen for an analysis and looks them up by serial
    /// number.
    /// </summary>
    public class BaseModel :
        WizardModelBase
    {
        public BaseModel()
            : base()
        {
            SelectedDevices = new List<DeviceInformation>();
        }

        /// <summary>
        /// Gets or sets the selected snesors for the analysis.
        /// </summary>
        public IList<DeviceInformation> SelectedDevices { get; set; }

        public override bool Save()
        {
            return true;
        }

        /// <summary>
        /// Releases the selected devices.
        /// </summary>
        /// <param name="disposing">
        /// True if the function is called by the dispose routine.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // After disposal SelectedDevices is null, so the lookup helpers must not be called
            // again.
            SelectedDevices = null;
        }

        /// <summary>
        /// Gets the sensor name by the serial number.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        protected string GetSensorNameBySerialNumber(string serialNumber)
        {
            foreach (DeviceInformation deviceInformation in SelectedDevices)
            {
                if (deviceInformation.SerialNumber == serialNumber)
                {
                    return deviceInformation.Name;
                }
            }
            // Returns an empty string, not null, when no selected device has this serial number.
            return string.Empty;
        }

        /// <summary>
        /// Gets the sensor by the serial number.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        protected virtual DeviceInformation GetSensorBySerialNumber(string serialNumber)
        {
            foreach (DeviceInformation deviceInformation in SelectedDevices)
            {
                if (deviceInformation.SerialNumber == serialNumber)
                {
                    return deviceInformation;
                }
            }
            // Returns null when no selected device has this serial number.
            return null;
        }

        /// <summary>
        /// Deselect the given device, called when an error occours while checking device.
        /// </summary>
        /// <param name="serialNumber">The serial number of the device.</param>
        protected void DeselectDevice(string serialNumber)
        {
            DeviceInformation deviceInformation = null;
            // Only the first device with a matching serial number is removed. Removal happens
            // after the loop because changing the list while enumerating it would throw.
            foreach (var item in SelectedDevices)
            {
                if (item.SerialNumber == serialNumber)
                {
                    deviceInformation = item;
                    break;
                }
            }
            if (deviceInformation != null)
            {
                SelectedDevices.Remove(deviceInformation);
            }
        }
    }
}
