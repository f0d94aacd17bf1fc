/*
 * Contract for exporting a device's data by date-time range, with an optional MatricesSet, or by
 * the number of latest measurements. It can also convert binary files to text and check whether a
 * device has classification data. Each operation returns a bool. ExportPath, DeviceExportFolder,
 * ErrorMessage, an Identifier Guid and the binary and text flags are settable properties.
 */
using System;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IExportHelper
    {
        string ExportPath { get; set; }
        string ErrorMessage { get; set; }
        Guid Identifier { get; set; }
        bool BinaryExportState { get; set; }
        bool TextExportState { get; set; }
        string DeviceExportFolder { get; set; }
        bool ConvertBinaryToText(string[] files);
        bool ExportDateTimeRange(DeviceInformation device, DateTime from, DateTime to);
        bool ExportDateTimeRange(DeviceInformation device, DateTime from, DateTime to, MatricesSet matrices);
        bool ExportLastMeasurments(DeviceInformation device, int lastMeasurementCount);
        bool DeviceHasClassificationData(DeviceInformation device);
    }
}
