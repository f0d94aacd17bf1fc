using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers
{
    /// <summary>
    /// Keeps what a device download brings in the device's folder of a data folder (its serial
    /// number as folder name): the device information file and one trend file per characteristic
    /// value (the entity's XML and the binary trend beside it, ".cmtr.xml" and ".cmtr.bin"), to
    /// which every new chunk of the trend is added.
    /// </summary>
    public class PersistenceService : IPersistenceService
    {
        private readonly IMessageLogger logger;

        public PersistenceService(IMessageLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Adds <paramref name="trendChunk"/> to the trend of its characteristic value in the
        /// device's folder and writes the whole trend anew; the files it was kept in before are deleted.
        /// </summary>
        public bool ConcatenateTrends(string path, string serialNumber, NhTrendData trendChunk, out string finalTrendFileName,
                                      CommunicationFinishedEventArgs errorEventArgs)
        {
            finalTrendFileName = null;
            if (trendChunk == null)
            {
                return false;
            }

            try
            {
                var folder = DeviceFolder(path, serialNumber);
                var oldFiles = TrendFiles(folder, trendChunk.CharacteristicValueConfigGuid.GetValueOrDefault());
                var trend = Merge(oldFiles, trendChunk);
                if (trend == null)
                {
                    return false;
                }

                var writer = new NhTrendDataContainerWriter();
                finalTrendFileName = writer.WriteContainer(trend, path, serialNumber, errorEventArgs, false);
                if (string.IsNullOrEmpty(finalTrendFileName))
                {
                    return false;
                }

                var keep = new[] { finalTrendFileName, ToBinaryName(finalTrendFileName) };
                foreach (var file in oldFiles.SelectMany(file => new[] { file, ToXmlName(file) }).Where(file => !keep.Contains(file)))
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }

                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is CommunicationWriterException)
            {
                logger?.LogEx($"Cannot add the trend of {trendChunk.CharacteristicValueConfigGuid} of {serialNumber}", ex);
                return false;
            }
        }

        /// <summary>
        /// The trend of the characteristic value of <paramref name="trendDataType"/> as kept in the
        /// device's folder (all files of its base UUID) with <paramref name="trendDataType"/> added;
        /// nothing is written.
        /// </summary>
        public NhTrendData ConcatenateTrendsByBaseUuid(string path, string serialNumber, NhTrendData trendDataType)
        {
            if (trendDataType == null)
            {
                return null;
            }

            var folder = DeviceFolder(path, serialNumber);
            var files = Directory.Exists(folder)
                            ? Directory.GetFiles(folder, $"*_{trendDataType.CharacteristicValueConfigBaseUuid}.{FileExtensionConstants.Extension(FileExtensionConstants.ConditionMonitoringTrendExtensionFull)}{FileExtensionConstants.BinaryExtensionFull}")
                            : new string[0];
            return Merge(files.OrderBy(file => file, StringComparer.Ordinal).ToList(), trendDataType)?.SaveToNhTrendData();
        }

        public VhfDeviceInfo.VhfDeviceInfo ReadVhfDeviceInfo(string path, string serialNumber)
        {
            return new VhfDeviceInfoReader().Read(path, serialNumber);
        }

        public bool WriteVhfDeviceInfo(string path, string serialNumber, VhfDeviceInfo.VhfDeviceInfo info)
        {
            return new VhfDeviceInfoWriter(path, serialNumber, info).Write();
        }

        private static string DeviceFolder(string path, string serialNumber)
        {
            return string.IsNullOrEmpty(serialNumber) ? path : Path.Combine(path, FilesAndFolders.GetValidFolderName(serialNumber));
        }

        /// <summary>
        /// The binary trend files of the characteristic value <paramref name="characteristicValue"/> in <paramref name="folder"/>.
        /// </summary>
        private static List<string> TrendFiles(string folder, Guid characteristicValue)
        {
            if (!Directory.Exists(folder))
            {
                return new List<string>();
            }

            var pattern = $"*_{characteristicValue}_*.{FileExtensionConstants.Extension(FileExtensionConstants.ConditionMonitoringTrendExtensionFull)}{FileExtensionConstants.BinaryExtensionFull}";
            return Directory.GetFiles(folder, pattern).OrderBy(file => file, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// One trend of the files and the chunk; null when the chunk cannot be read.
        /// </summary>
        private NhTrendDataContainer Merge(List<string> files, NhTrendData chunk)
        {
            var trend = new NhTrendDataContainer();
            if (!trend.LoadFromTrendDataType(chunk))
            {
                return null;
            }

            foreach (var file in files)
            {
                if (!trend.ConcatenateTrends(file, true))
                {
                    logger?.Log(Basics.Enumerations.LoggerLevels.Warning, $"The trend file {file} does not belong to the trend and is left out");
                }
            }

            trend.SaveToNhTrendData();
            return trend;
        }

        private static string ToBinaryName(string xmlFile)
        {
            return xmlFile.Substring(0, xmlFile.Length - FileExtensionConstants.XmlExtensionFull.Length) + FileExtensionConstants.BinaryExtensionFull;
        }

        private static string ToXmlName(string binaryFile)
        {
            return binaryFile.Substring(0, binaryFile.Length - FileExtensionConstants.BinaryExtensionFull.Length) + FileExtensionConstants.XmlExtensionFull;
        }
    }
}
