/*
 * Plain data holder with no behaviour: device name and serial, a report timestamp, a short
 * language code, and switches for serial numbers, joined devices, a timestamp in single-device
 * file names and zipping.
 */
using System;

namespace ElsaFen.LibInternal.Tools.Report.Helper.BusinessEntities
{
    public class FileAndFolderSyntaxDataObject
    {
        #region Properties(8) 

        public string DeviceName { get; set; }
        public string DeviceSerial { get; set; }
        public DateTime ReportTimestamp { get; set; }
        public string ShortLanguage { get; set; }
        public bool WithSerialNumber { get; set; }
        public bool UseJoinedDevices { get; set; }
        public bool SaveSingleDeviceReportWithTimestampInFilename { get; set; }
        public bool ZipReport { get; set; }

        #endregion Properties 
    }
}
