/*
 * Writes the measured data, logbook and alarm state read from one device. Callers set the serial
 * number through a constructor or Preset, pass the logbook with SetLogbook and the device-info
 * inputs with AddVhfInfo, then call SaveData. SaveData writes the measured data and logbook as
 * containers through WriterService and records each container name with its measurement ids in
 * ListFileNames. It finishes with ConvertAndSaveVhf, which rewrites the stored device info with
 * the current alarm state. Writer, progress and persistence services come from ServiceAggregator
 * on first use unless a caller sets them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.MultipleProgress;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibInternal.Basics.Communication.Exceptions;
using PersistenceHelpers = ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.Communication.DataWrapper
{
    public class NhMeasuredDataWrapper : NhBaseMeasuredDataWrapper, IWriterServicedWrapper
    {
        #region private fields

        /// <summary>
        /// These service backing fields stay null until the matching property resolves them from
        /// ServiceAggregator or a caller sets a replacement.
        /// </summary>
        private IMultipleProgressService multipleProgressService;

        private IWriterService writerService;

        private IPersistenceService persistenceService;

        /// <summary>
        /// Set only by AddVhfInfo. Without that call the configuration and alarm fields are null,
        /// and ConvertAndSaveVhf, called from both SaveData overloads, throws
        /// ArgumentNullException.
        /// </summary>
        private NhConfigurationReadTypeWrapper configurationReadTypeWrapper;

        private AlarmDataTypeContainer alarmData;

        private NhSystemInfoWrapper systemInfo;

        private string defaultPath;

        #endregion

        #region internal Fields

        /// <summary>
        /// The key is a written container's full name, and the value holds the CurrentUuid of each
        /// measurement in it. SaveData(errorEventArgs) clears it at the start.
        /// </summary>
        internal readonly Dictionary<string, List<Guid>> ListFileNames = new Dictionary<string, List<Guid>>();

        #endregion

        #region Constructor

        /// <summary>
        /// Preset runs the base Init after storing the serial number. The parameterless constructor
        /// passes an empty serial number.
        /// </summary>
        public NhMeasuredDataWrapper(string serialNumber)
            : base()
        {
            SerialNumber = serialNumber;
            Preset(serialNumber);
        }

        public NhMeasuredDataWrapper()
            : this(string.Empty)
        {
        }

        #endregion

        #region Properties

        public IWriterService WriterService
        {
            get { return writerService ?? (writerService = ServiceAggregator.Get<IWriterService>()); }

            set { writerService = value; }
        }

        public IMultipleProgressService MultipleProgressService
        {
            // Only used when ProgressIdentifier is set, so without one this service is never
            // resolved.
            get { return multipleProgressService ?? (multipleProgressService = ServiceAggregator.Get<IMultipleProgressService>()); }

            set { multipleProgressService = value; }
        }

        public IPersistenceService PersistenceService
        {
            get { return persistenceService ?? (persistenceService = ServiceAggregator.Get<IPersistenceService>()); }

            set { persistenceService = value; }
        }

        public string SerialNumber { get; set; }

        public string ProgressDataWrapperMessage
        {
            get { return Strings.HintCommunicationProgressWriteMeasurementData; }
        }

        public Guid? ProgressIdentifier { get; set; }

        public string ProgressHeaderText { get; set; }

        public NhConfigurationReadTypeWrapper ConfigurationReadTypeWrapper
        {
            get { return configurationReadTypeWrapper; }
        }

        public AlarmDataTypeContainer AlarmData
        {
            get { return alarmData; }
        }

        public NhSystemInfoWrapper SystemInfo
        {
            get { return systemInfo; }
        }

        public string DefaultPath
        {
            get { return defaultPath; }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// Reads the stored device info for the path and serial number and, when system info is
        /// given, replaces its alarm status with the device's current one. It then reconciles the
        /// info with the configuration, applies the alarm hierarchy from alarmdata and writes it
        /// back. Missing device info or a CommunicationWrapperException gives false; any other
        /// exception propagates.
        /// </summary>
        public bool ConvertAndSaveVhf(IConfigurationInfo configurationInfo, AlarmDataTypeContainer alarmdata, NhSystemInfoWrapper systemInfoWrapper, string path, string serialNumber)
        {
            if (configurationInfo == null)
            {
                throw new ArgumentNullException("configurationInfo", string.Format("{0} must not be null", "configurationInfo"));
            }

            if (alarmdata == null)
            {
                throw new ArgumentNullException("alarmdata", string.Format("{0} must not be null", "alarmdata"));
            }

            try
            {
                if (ProgressIdentifier != null)
                {
                    // The title is the alarm-state hint, prefixed with the header text and a space
                    // when a header is set.
                    var alarmInfo = string.IsNullOrWhiteSpace(ProgressHeaderText) ? Strings.HintCommunicationProgressUpdateDataAlarmstate : string.Format("{0} {1}", ProgressHeaderText, Strings.HintCommunicationProgressUpdateDataAlarmstate);
                    MultipleProgressService.SetProgressTitle((Guid)ProgressIdentifier, alarmInfo);
                }

                var deviceInfo = PersistenceService.ReadVhfDeviceInfo(path, serialNumber);
                if (deviceInfo == null)
                {
                    return false;
                }

                // Without system info, the alarm status read from storage is kept.
                if (systemInfoWrapper != null)
                {
                    deviceInfo.AlarmStatus = systemInfoWrapper.GetAlarmStatusFromDevice();
                }

                configurationInfo.ReconcileDeviceInfo(deviceInfo);

                deviceInfo.SetAlarmStatusHierarchy(alarmdata.Datas);

                return PersistenceService.WriteVhfDeviceInfo(path, serialNumber, deviceInfo);
            }
            catch (CommunicationWrapperException)
            {
                return false;
            }
        }

        public void Preset(string serialNumber)
        {
            SerialNumber = serialNumber;
            this.Init();
        }

        /// <summary>
        /// Returns true only if the measured-data write, the logbook write and the device-info
        /// update all succeed. Later steps still run after an earlier one fails, because result is
        /// combined rather than returned early.
        /// </summary>
        public bool SaveData(CommunicationFinishedEventArgs errorEventArgs)
        {
            this.ListFileNames.Clear();
            var result = true;
            var progressCount = 0;

            // progressCount is always 1 here, so the title shows the message followed by (1).
            progressCount = progressCount + 1;

            if (ProgressIdentifier != null)
            {
                var caption = string.Format("{0} ({1})", ProgressDataWrapperMessage, progressCount);
                var header = string.IsNullOrWhiteSpace(ProgressHeaderText) ? caption : string.Format("{0} {1}", ProgressHeaderText, caption);
                MultipleProgressService.SetProgressTitle((Guid)ProgressIdentifier, header);
            }

            if (Datas != null)
            {
               result = this.SplitAndWriteData(Datas, errorEventArgs);
            }

            // The logbook is written only when it has entries, and only an empty string returned
            // by WriteContainer counts as failure.
            if (LogBook.LogEntries.Count > 0 && string.Empty.Equals(WriterService.WriteContainer(LogBook, SerialNumber, errorEventArgs, true)))
            {
                result = false;
            }

            // Alarm Information
            result &= ConvertAndSaveVhf(ConfigurationReadTypeWrapper, AlarmData, SystemInfo, DefaultPath, SerialNumber);

            return result;
        }

        public bool SaveData(out List<string> results, CommunicationFinishedEventArgs errorEventArgs)
        {
            var result = false;

            // With MaxTimesignalsPerFile at 0 or below, no data is written and the result stays
            // false whatever ConvertAndSaveVhf returns. Otherwise the inner SaveData already
            // updates the device info, so it is read and written again below.
            if (UserConfigurationHelper.GetCommunicationSettings().MaxTimesignalsPerFile > 0)
            {
                result = SaveData(errorEventArgs);
            }

            // Copies the names at once. When the inner SaveData was skipped, ListFileNames was not
            // cleared and still holds names from an earlier call.
            results = new List<string>(GetContainerFullNames());
           
            // Alarm Information
            result &= ConvertAndSaveVhf(ConfigurationReadTypeWrapper, AlarmData, SystemInfo, DefaultPath, SerialNumber);

            return result;
        }

        public void SetLogbook(NhLogBookReadWriteType logBook)
        {
            LogBook = logBook;
        }
        

        /// <summary>
        /// Stores the inputs for ConvertAndSaveVhf without checking them; call this before either
        /// SaveData.
        /// </summary>
        public void AddVhfInfo(NhConfigurationReadTypeWrapper wrapper, AlarmDataTypeContainer alarmDataContainer, NhSystemInfoWrapper systemInfoWrapper, string path)
        {
            configurationReadTypeWrapper = wrapper;
            alarmData = alarmDataContainer;
            systemInfo = systemInfoWrapper;
            defaultPath = path;
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Lazy iterator over the keys. It throws if ListFileNames changes while a caller is
        /// enumerating it.
        /// </summary>
        internal IEnumerable<string> GetContainerFullNames()
        {
            foreach (var container in ListFileNames)
            {
                yield return container.Key;
            }
        }

        /// <summary>
        /// Writes the whole measured data as one container. An empty or whitespace name means
        /// failure and nothing is recorded; for a name already present, the ids recorded first are
        /// kept.
        /// </summary>
        internal bool SplitAndWriteData(NhMeasuredDataReadWriteType measuredDataReadWriteType, CommunicationFinishedEventArgs errorEventArgs)
        {
            var fullContainerName = WriterService.WriteContainer(measuredDataReadWriteType, SerialNumber, errorEventArgs, true);
            if (string.IsNullOrWhiteSpace(fullContainerName))
            {
                return false;
            }

            if (!this.ListFileNames.ContainsKey(fullContainerName))
            {
                var ids = measuredDataReadWriteType.MeasurementDatas.Select(c => c.CurrentUuid).ToList();
                this.ListFileNames.Add(fullContainerName, ids);
            }

            return true;
        }
        #endregion
    }
}
