using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.SmcExportDaos;
using ProtoBuf;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    /// <summary>
    /// Reads and writes the files of the device's e-mail export, each one object serialised with
    /// protobuf-net: configuration (.scdc), time signal (.scts), trend (.sctd), classification
    /// (.sccd) and job data (.scjd). Their names begin with the device's serial number, its colons
    /// written as underscores.
    /// </summary>
    public class SmcEmailExportHelper : ISmcEmailExportHelper
    {
        private static readonly Dictionary<Type, string> Extensions = new Dictionary<Type, string>
        {
            { typeof(DeviceConfig), ".scdc" },
            { typeof(TimeSignal), ".scts" },
            { typeof(Trend), ".sctd" },
            { typeof(ClassificationData), ".sccd" },
            { typeof(JobData), ".scjd" },
        };

        private static readonly Regex SerialNumberPattern = new Regex("^([0-9A-Fa-f]{2}[_:]){5}[0-9A-Fa-f]{2}");

        /// <summary>
        /// Writes the object as a new export file of the device into the folder; false on an error.
        /// </summary>
        public bool SaveProtobufFile<T>(T data, string folder, DeviceInformation device) where T : class
        {
            try
            {
                Directory.CreateDirectory(folder);
                Extensions.TryGetValue(typeof(T), out var extension);
                var name = $"{device.SerialNumber.Replace(":", "_")}_{DateTime.UtcNow:yyyyMMddHHmmssfffffff}{extension ?? ".bin"}";
                using (var stream = File.Create(Path.Combine(folder, name)))
                {
                    Serializer.Serialize(stream, data);
                }

                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ProtoException)
            {
                return false;
            }
        }

        /// <summary>
        /// The serial number of the device whose configuration the file holds.
        /// </summary>
        public string GetSerialNumberFromDeviceConfigFile(string filename)
        {
            return GetSerialNumberFromFilename(filename);
        }

        /// <summary>
        /// The serial number at the start of an export file's name, with colons; the name itself
        /// when it does not start with one.
        /// </summary>
        public string GetSerialNumberFromFilename(string filename)
        {
            var name = Path.GetFileNameWithoutExtension(filename) ?? string.Empty;
            var match = SerialNumberPattern.Match(name);
            return match.Success ? match.Value.Replace("_", ":") : name;
        }

        public DeviceConfig GetDeviceConfigFile(string filename) => Load<DeviceConfig>(filename);

        public TimeSignal LoadTimeSignalFromFile(string filename) => Load<TimeSignal>(filename);

        public Trend LoadTrendFromFile(string filename) => Load<Trend>(filename);

        public ClassificationData LoadClassificationDataFromFile(string filename) => Load<ClassificationData>(filename);

        public JobData GetJobDataFile(string filename) => Load<JobData>(filename);

        private static T Load<T>(string filename)
        {
            using (var stream = File.OpenRead(filename))
            {
                return Serializer.Deserialize<T>(stream);
            }
        }
    }
}
