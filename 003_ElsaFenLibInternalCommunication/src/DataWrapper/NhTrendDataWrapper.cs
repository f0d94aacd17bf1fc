/*
 * Writes the trend data read from one device. For each entry in Datas it builds an optimized trend
 * container, writes it through WriterService, merges it into the stored trends with
 * PersistenceService.ConcatenateTrends and collects the written paths. Afterwards,
 * ConvertAndSaveVhf updates the stored device info with the current alarm state. AddVhfInfo
 * supplies the configuration, alarm data, system info and path that this step needs, so it must
 * run before SaveData. Services come from ServiceAggregator on first use unless set; the progress
 * service is optional, and progress titles are skipped without it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Basics.Communication.Exceptions;
using PersistenceHelpers = ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Communication.DataWrapper
{
    public class NhTrendDataWrapper : TrendDataWrapper, IWriterServicedWrapper
    {
        #region private fields

        private IMultipleProgressService progressService;

        private IPersistenceService persistenceService;

        /// <summary>
        /// Set only by AddVhfInfo. ConvertAndSaveVhf throws ArgumentNullException for a null
        /// configuration and NullReferenceException for null system info or alarm data.
        /// </summary>
        private NhConfigurationReadTypeWrapper maConfigurationReadTypeWrapper;

        private AlarmDataTypeContainer alarmData;

        private NhSystemInfoWrapper systemInfo;

        private string defaultPath;

        private IWriterService writerService;
        #endregion

        #region Constructors

        public NhTrendDataWrapper()
            : this(string.Empty)
        {
        }

        public NhTrendDataWrapper(string serialnumber)
        {
            this.SerialNumber = serialnumber;
            // SaveData uses this to recognise the serial number's folder; the internal setter
            // allows replacing it.
            this.FilesAndFolders = new FilesAndFolders();
        }
        #endregion

        #region Properties

        public string SerialNumber { get; set; }

        public IWriterService WriterService
        {
            get { return writerService ?? (writerService = ServiceAggregator.Get<IWriterService>()); }
            set { writerService = value; }
        }

        public IMultipleProgressService ProgressService
        {
            get
            {
                // Yields null when no progress service is registered. That null is stored too, so
                // each later access checks the aggregator again.
                return progressService ?? (progressService = ServiceAggregator.Contains<IMultipleProgressService>() ? ServiceAggregator.Get<IMultipleProgressService>() : null);
            }

            set { progressService = value; }
        }

        public IPersistenceService PersistenceService
        {
            get { return persistenceService ?? (persistenceService = ServiceAggregator.Get<IPersistenceService>()); }

            set { persistenceService = value; }
        }

        public string ProgressDataWrapperMessage
        {
            get { return Strings.HintCommunicationProgressWriteTrendData; }
        }

        public Guid? ProgressIdentifier { get; set; }

        public string ProgressHeaderText { get; set; }

        #endregion
        #region internal Properties

        internal IFilesAndFolders FilesAndFolders { get; set; }

        #endregion
        #region Public Methods

        /// <summary>
        /// Follows the same steps as the measured-data version, but system info is always applied
        /// and only the configuration is null-checked. Only a CommunicationWrapperException is
        /// turned into false.
        /// </summary>
        public bool ConvertAndSaveVhf(NhConfigurationReadTypeWrapper configurations, AlarmDataTypeContainer alarmdata, NhSystemInfoWrapper systemInfoWrapper, string path, string serialNumber)
        {
            if (configurations == null)
            {
                throw new ArgumentNullException("configurations", string.Format("{0} must not be null", "configurations"));
            }

            try
            {
                if (ProgressIdentifier != null && ProgressService != null)
                {
                    var alarmInfo = string.IsNullOrWhiteSpace(ProgressHeaderText) ? Strings.HintCommunicationProgressUpdateDataAlarmstate : string.Format("{0} {1}", ProgressHeaderText, Strings.HintCommunicationProgressUpdateDataAlarmstate);
                    ProgressService.SetProgressTitle((Guid)ProgressIdentifier, alarmInfo);
                }

                var deviceInfo = PersistenceService.ReadVhfDeviceInfo(path, serialNumber);
                if (deviceInfo == null)
                {
                    return false;
                }

                deviceInfo.AlarmStatus = systemInfoWrapper.GetAlarmStatusFromDevice();

                configurations.ReconcileDeviceInfo(deviceInfo);

                deviceInfo.SetAlarmStatusHierarchy(alarmdata.Datas);

                return PersistenceService.WriteVhfDeviceInfo(path, serialNumber, deviceInfo);
            }
            catch (CommunicationWrapperException)
            {
                return false;
            }
        }

        /// <summary>
        /// Used for trending with out communication service
        /// </summary>
        public bool SaveData(out List<string> fileNames, CommunicationFinishedEventArgs errorEventArgs)
        {
            fileNames = new List<string>();

            // result is reassigned for every entry, so the return value reflects only the last
            // one, and it is true when Datas is empty.
            var result = true;
            var progressCount = 0;

            foreach (var data in Datas)
            {
                progressCount = progressCount + 1;

                if (ProgressIdentifier != null && ProgressService != null)
                {
                    // Example: the third of five entries gives the trend hint followed by (3 / 5).
                    var caption = string.Format("{0} ({1} / {2})", ProgressDataWrapperMessage, progressCount, Datas.Count);
                    var header = string.IsNullOrWhiteSpace(ProgressHeaderText) ? caption : string.Format("{0} {1}", ProgressHeaderText, caption);
                    ProgressService.SetProgressTitle((Guid)ProgressIdentifier, header);
                }

                //Build Optimized Objects
                var trendDataContainer = TrendDataContainerFactory.CreateTrendDataContainer();
                // A failed load skips writing and concatenation for this entry.
                result = trendDataContainer.LoadFromTrendDataType(data.Value);
                var container = string.Empty;

                if (result)
                {
                    container = WriterService.WriteContainer(trendDataContainer, SerialNumber, errorEventArgs, false);
                    result = result && !string.IsNullOrEmpty(container);
                }

                if (result)
                {
                    fileNames.Add(container);

                    // When writing on machine image we should write one file. 
                    // We need to find out if the last write to disk was written on machine directory.
                    var fi = new FileInfo(container);
                    // If the file landed in a folder named after the valid-filename form of the
                    // serial number, the concatenation target becomes that folder's parent. For
                    // example, a file in data\SN1 gives data when GetValidFilename returns SN1;
                    // otherwise the file path itself is passed on.
                    if (fi.Directory != null && fi.Directory.Name == this.FilesAndFolders.GetValidFilename(this.SerialNumber) &&
                        fi.Directory.Parent != null)
                    {
                        // This is the case when a trend is written on online image machine.
                        container = fi.Directory.Parent.FullName;
                    }

                    // Try to concatenate it or write container
                    string concatenatedFilename;
                    // The concatenated file name is not used afterwards.
                    result = PersistenceService.ConcatenateTrends(container, SerialNumber, data.Value, out concatenatedFilename, errorEventArgs);

                    // The file path is already in the list, so only a changed target (the parent
                    // folder) is added, and only once.
                    if (result && !fileNames.Contains(container))
                    {
                        fileNames.Add(container);
                    }
                }
            }

            // Alarm Information
            ConvertAndSaveVhf(maConfigurationReadTypeWrapper, alarmData, systemInfo, defaultPath, SerialNumber);
            
            // ConvertAndSaveVhf runs even after a failed entry, and its result does not affect the
            // returned value.
            return result;
        }

        /// <summary>
        /// Use for alarms with out communication service
        /// </summary>
        public void AddVhfInfo(NhConfigurationReadTypeWrapper configurationReadTypeWrapper, AlarmDataTypeContainer alarmDataContainer, NhSystemInfoWrapper systemInfoWrapper, string path)
        {
            // Stored without checks for the ConvertAndSaveVhf call at the end of SaveData.
            maConfigurationReadTypeWrapper = configurationReadTypeWrapper;
            alarmData = alarmDataContainer;
            systemInfo = systemInfoWrapper;
            defaultPath = path;
        }

        #endregion

    }
}
