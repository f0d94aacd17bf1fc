using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Database.Tools
{
    /// <summary>
    /// Writes the time signals of measurements into the signal containers of a database's data
    /// folder (Signals.sd2 for the signals, Signals.s2c for their details), where the viewer reads
    /// them by the measurement's Guid.
    /// </summary>
    public class Sd2SqliteImporter
    {
        private readonly IDataManagementService service;

        public Sd2SqliteImporter(IDataManagementService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Adds the measurements' signals and details to the containers. With loaders, the
        /// signal and the details XML are read through them by the ids of the source database.
        /// </summary>
        public void WriteMeasurementFiles(List<NhMeasurementData> measurementDatas, Tuple<Func<long, byte[]>, Func<long, string>> binaryLoaders = null)
        {
            if (measurementDatas == null || measurementDatas.Count == 0)
            {
                return;
            }

            var directory = Path.Combine(service.GetDataPath(), "data");
            Directory.CreateDirectory(directory);
            var containers = new SmartUtilityTimeSignalContainers(directory);
            var signals = containers.TimeSignalFileContainer;
            var details = containers.TimeSignalInfoContainer;
            signals.BeginUpdate();
            details.BeginUpdate();
            try
            {
                foreach (var measurementData in measurementDatas)
                {
                    if (binaryLoaders == null)
                    {
                        signals.AddTimeSignal(measurementData, false);
                    }
                    else
                    {
                        signals.AddTimeSignal(measurementData, false, binaryLoaders.Item1);
                    }

                    var detailsObject = measurementData.MeasurementDataDetailsObject;
                    if (detailsObject == null)
                    {
                        continue;
                    }

                    if (binaryLoaders == null)
                    {
                        details.AddData(new List<NhMeasurementDataDetails> { detailsObject }, measurementData.CurrentUuid, false);
                    }
                    else
                    {
                        details.AddData(detailsObject, measurementData.CurrentUuid, false, binaryLoaders.Item2);
                    }
                }
            }
            finally
            {
                signals.EndUpdate();
                details.EndUpdate();
            }
        }
    }
}
