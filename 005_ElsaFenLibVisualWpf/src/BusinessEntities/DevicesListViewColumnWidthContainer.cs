// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : DevicesListViewColumnWidthContainer.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    /// <summary>
    /// The widths of the columns of a device list; NaN lets a column size itself.
    /// </summary>
    public class DevicesListViewColumnWidthContainer
    {
        /// <summary>
        /// Gets or sets the width of the device name column.
        /// </summary>
        public double DeviceNameColumnWidth { get; set; } = double.NaN;

        /// <summary>
        /// Gets or sets the width of the serial number column.
        /// </summary>
        public double SerialNumberColumnWidth { get; set; } = double.NaN;

        /// <summary>
        /// Gets or sets the width of the IP address column.
        /// </summary>
        public double IpAdressColumnWidth { get; set; } = double.NaN;

        /// <summary>
        /// Gets or sets the width of the firmware version column.
        /// </summary>
        public double FirmwareVersionColumnWidth { get; set; } = double.NaN;
    }
}
