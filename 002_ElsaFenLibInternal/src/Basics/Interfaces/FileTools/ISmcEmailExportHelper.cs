/*
 * Declares saving a reference-type object as a protobuf file for a device, and loading device
 * config, time signal, trend and classification data from named files.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.SmcExportDaos;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    public interface ISmcEmailExportHelper
    {
        /// <summary>
        /// The class constraint restricts T to reference types.
        /// </summary>
        bool SaveProtobufFile<T>(T data, string folder, DeviceInformation device) where T : class;
        string GetSerialNumberFromDeviceConfigFile(string filename);
        DeviceConfig GetDeviceConfigFile(string filename);
        TimeSignal LoadTimeSignalFromFile(string filename);
        Trend LoadTrendFromFile(string filename);
        ClassificationData LoadClassificationDataFromFile(string filename);
    }
}
