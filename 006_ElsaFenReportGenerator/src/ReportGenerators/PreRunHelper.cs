/*
 * Builds a per-device cache of characteristic values for a report, reading each value's alarm
 * trend and measurement trend over the StartDate–EndDate range. GetCharacValueList gathers the
 * alarm values and their nested values from the device's active jobs. PrepareCache then loads the
 * trends for each value and fills DeviceCache through the AddOrUpdate pairs. The cache receives
 * the name, whether valid trend data exists, the alarm status, an averaged value and start and end
 * texts. GetStartStopValue has to run before HandleAlarmStatus and HandleTrendValues, because it
 * converts the dates to UTC and sets StartIndex and StopIndex. Errors are passed to ResultCallBack
 * rather than thrown.
 */
namespace ElsaFen.ReportGenerator.ReportGenerators
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Data;
    using Interfaces;
    using LibInternal.Basics;
    using LibInternal.Basics.Communication;
    using LibInternal.Basics.Enumerations;
    using LibInternal.Basics.Enumerations.Report;
    using LibInternal.Basics.Helpers;
    using LibInternal.Globalization.ResourceHelper;
    using LibInternal.Tools.Persistence.BusinessEntities;
    using LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
    using LibInternal.Tools.Report;
    using LibInternal.Tools.Report.Engine.BusinessEntities;
    using LibInternal.Tools.UnitConverter;
    using LibInternal.Tools.UnitConverter.Helpers.Definitions;
    using NHibernate.Exceptions;
    using Viewer.Viewer;
    using Viewer.Viewer.Controls;
    using Viewer.Viewer.InterOp.SmartUtility.Data;
    using Viewer.Viewer.Structs;
    using Interfaces = Viewer.Viewer.Interfaces;
    using SignalContainers = Viewer.Viewer.SignalContainers;

    /// <summary>
    ///     Pre run helper
    /// </summary>
    public class PreRunHelper : IPreRunHelper
    {
        #region Fields

        /// <summary>
        ///     Internal alarm trend
        /// </summary>
        private Interfaces.ISmartUtilityAlarmTrend internalSmartUtilityAlarmTrend;

        /// <summary>
        ///     Internal trend
        /// </summary>
        private Interfaces.ISmartUtilityTrend internalSmartUtilityTrend;

        #endregion

        #region Constructor

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="PreRunHelper" />-Klasse.
        /// </summary>
        /// <param name="measurmentHelper">Measurment helper</param>
        /// <param name="deviceInformation">Device information</param>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        public PreRunHelper(Interfaces.IMeasurementHelper measurmentHelper,
                            DeviceInformation deviceInformation,
                            DateTime startDate,
                            DateTime endDate)
        {
            // The helper is used only until PrepareCache finishes, after which PrepareCache sets
            // it to null, so no other member can rely on it later.
            this.MeasurementHelper = measurmentHelper;
            this.DevInfo = deviceInformation;
            this.StartDate = startDate;
            this.EndDate = endDate;
            // DeviceCache has no setter, so this instance is the one callers read once
            // PrepareCache has run. The uuid list starts empty and GetCharacValueList fills it.
            this.DeviceCache = new DeviceCacheObject();
            this.AlarmCharacValueCurrentUuidList = new List<Guid>();
        }

        #endregion

        #region Public Properties and Indexers

        /// <summary>
        ///     Gets or sets the result call back
        /// </summary>
        public AddReportResult ResultCallBack { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether take alarm status from device
        /// </summary>
        public bool TakeAlarmStatusFromDevice { get; set; }

        /// <summary>
        ///     Gets or sets the mean window width
        /// </summary>
        public int MeanWindowWidth { get; set; }

        /// <summary>
        ///     Gets or sets the device cache
        /// </summary>
        public DeviceCacheObject DeviceCache { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets or sets the measurement helper
        /// </summary>
        internal Interfaces.IMeasurementHelper MeasurementHelper { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether is cache already prepared
        /// </summary>
        internal bool IsCacheAlreadyPrepared { get; set; }

        /// <summary>
        ///     Gets or sets the dev info
        /// </summary>
        internal DeviceInformation DevInfo { get; set; }

        /// <summary>
        ///     Gets or sets the start date
        /// </summary>
        internal DateTime StartDate { get; set; }

        /// <summary>
        ///     Gets or sets the end date
        /// </summary>
        internal DateTime EndDate { get; set; }

        /// <summary>
        ///     Gets or sets the alarm charac value current uuid list
        /// </summary>
        internal List<Guid> AlarmCharacValueCurrentUuidList { get; set; }

        /// <summary>
        ///     Gets or sets the internal smart utility trend
        /// </summary>
        internal Interfaces.ISmartUtilityTrend InternalSmartUtilityTrend
        {
            // When this is set, GetSmartUtilityTrend hands back this same object for every
            // characteristic value instead of creating a new SmartUtilityTrend.
            get { return this.internalSmartUtilityTrend; }
            set { this.internalSmartUtilityTrend = value; }
        }

        /// <summary>
        ///     Gets or sets the internal smart utility alarm trend
        /// </summary>
        internal Interfaces.ISmartUtilityAlarmTrend InternalSmartUtilityAlarmTrend
        {
            // When this is set, GetSmartUtilityAlarmTrend returns this same object for every
            // characteristic value, so one instance is loaded again for each value in turn.
            get { return this.internalSmartUtilityAlarmTrend; }
            set { this.internalSmartUtilityAlarmTrend = value; }
        }

        /// <summary>
        ///     Gets or sets the stop index
        /// </summary>
        private int StopIndex { get; set; }

        /// <summary>
        ///     Gets or sets the start index
        /// </summary>
        private int StartIndex { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     The prepare cache
        /// </summary>
        public void PrepareCache()
        {
            // The loop runs once per instance. A second call returns at once, which matters
            // because MeasurementHelper is set to null at the end of the first run.
            if (this.IsCacheAlreadyPrepared)
            {
                return;
            }

            // Each alarm characteristic value comes before its nested values in this list. The
            // list is empty when the device is not found or loading failed.
            var charValues = this.GetCharacValueList();
            for (var i = 0; i < charValues.Count; i++)
            {
                // The name goes in first so that entries are created with their base uuid. The
                // trend flag is set to true optimistically, and every failure path below sets it
                // back to false.
                this.AddOrUpdateCharacValueName(charValues[i], charValues[i].CharacteristicValueName);
                this.AddOrUpdateTrendOverCharacValue(charValues[i], true);

                ITrendDisplayContainer tdc = null;
                // If the container lookup throws, the message is reported for this device only and
                // tdc stays null. The value is then marked as having no trend, and the loop moves
                // on.
                try
                {
                    tdc = this.MeasurementHelper.GetTrendDisplayContainer(charValues[i].CharacteristicValueBaseUuid);
                }
                catch (Exception e)
                {
                    this.CallResultCallBack(
                        new SequenceResult
                            {
                                State = LibInternal.Basics.Enumerations.ResultState.Error,
                                Message = e.Message,
                                DeviceSerialnumber = this.DevInfo.SerialNumber
                            },
                        ResultSignificance.SingleDevice);
                }

                // The device's own status is stored before the tdc check, so values without trend
                // data still get the status the device reported.
                if (this.TakeAlarmStatusFromDevice)
                {
                    this.AddOrUpdateAlarmStatus(charValues[i], charValues[i].AlarmStatus);
                }

                if (tdc == null)
                {
                    this.AddOrUpdateTrendOverCharacValue(charValues[i], false);
                    continue;
                }

                Tripel startValueX, stopValueX;
                var alarmTrend = this.GetSmartUtilityAlarmTrend();
                // If the alarm trend cannot load this container, the value is marked as having no
                // trend. The trend is disposed here because the try/finally further down has not
                // been entered yet.
                if (alarmTrend.LoadData(tdc) == false)
                {
                    this.DisposeAlarmTrend(alarmTrend);
                    this.AddOrUpdateTrendOverCharacValue(charValues[i], false);
                    continue;
                }

                // This call converts StartDate and EndDate to UTC and stores StartIndex and
                // StopIndex. HandleAlarmStatus reads StopIndex, and HandleTrendValues needs the
                // UTC dates, so this call must come first.
                var handleAlarm = this.GetStartStopValue(out startValueX, out stopValueX, alarmTrend);
                // The finally disposes the alarm trend on every exit from this block, including
                // the continue statements.
                try
                {
                    // A false result means the sampled points do not overlap the chosen range. In
                    // that case only an end text is stored, and the trend flag is set to false.
                    if (handleAlarm == false)
                    {
                        this.BuildEndTextWithViewer(charValues[i], alarmTrend, stopValueX);
                        continue;
                    }

                    // Unless TakeAlarmStatusFromDevice is set, this replaces the status with the
                    // alarm value at StopIndex.
                    this.HandleAlarmStatus(alarmTrend, charValues[i]);

                    Interfaces.ISmartUtilityTrend internalTrend = null;
                    // The measurement trend is loaded from the same container, averaged and then
                    // disposed by the finally, even when the load fails and the loop continues.
                    try
                    {
                        internalTrend = this.GetSmartUtilityTrend();
                        if (internalTrend.LoadData(tdc) == false)
                        {
                            this.DisposeTrend(internalTrend);
                            this.AddOrUpdateTrendOverCharacValue(charValues[i], false);
                            continue;
                        }

                        this.HandleTrendValues(internalTrend, charValues[i]);
                    }
                    finally
                    {
                        this.DisposeTrend(internalTrend);
                    }

                    // GetStartStopValue left the dates in UTC, but UseViewer compares the first
                    // sample with a local-time StartDate. DateTime.ToOADate ignores Kind, so this
                    // conversion changes the number being compared. On the next iteration,
                    // GetStartStopValue converts the dates back to UTC.
                    if (this.StartDate.Kind != DateTimeKind.Local)
                    {
                        this.StartDate = this.StartDate.ToLocalTime();
                    }

                    if (this.EndDate.Kind != DateTimeKind.Local)
                    {
                        this.EndDate = this.EndDate.ToLocalTime();
                    }

                    this.UseViewer(charValues, i, alarmTrend, startValueX, stopValueX);
                }
                finally
                {
                    this.DisposeAlarmTrend(alarmTrend);
                }
            }

            // Prepare runs and the cache is marked as prepared even when the list was empty
            // because loading failed.
            this.DeviceCache.Prepare();
            this.IsCacheAlreadyPrepared = true;

            // Connection is no more needed. Data from devices are available in our cache
            this.MeasurementHelper = null;
        }

        /// <summary>
        ///     The use viewer
        /// </summary>
        /// <param name="characValues">Char. values</param>
        /// <param name="i">The</param>
        /// <param name="alarmTrend">Alarm trend</param>
        /// <param name="startValueX">Start value</param>
        /// <param name="stopValueX">Stop value</param>
        internal void
            UseViewer(List<VhfCharacteristicValueInfo> characValues,
                      int i,
                      Interfaces.ISmartUtilityAlarmTrend alarmTrend,
                      Tripel startValueX,
                      Tripel stopValueX)
        {
            // ReSharper disable once UseObjectOrCollectionInitializer
            using (var sc = new ScreenshotViewer<SignalContainers.AlarmTrend>())
            {
                // The viewer is created only so the alarm trend's X axis can format the start
                // value. It is disposed when the using block ends.
                sc.CropDiagram = true;

                // Only a concrete AlarmTrend is handled. For any other implementation nothing is
                // stored here, and the trend flag keeps the true value set in PrepareCache.
                var trend = alarmTrend as SignalContainers.AlarmTrend;
                if (trend != null)
                {
                    // BeginUpdate and EndUpdate bracket the Add, so that the trend is attached to
                    // the viewer before its coordinate system is used for formatting.
                    sc.BeginUpdate();
                    sc.Add(trend);
                    sc.EndUpdate();

                    // The start text comes from the axis's own scale formatting. The stop text
                    // comes from DateTime.FromOADate, which gives Kind Unspecified; ToLocalTime
                    // treats that as UTC and then formats it in ResourceHelperBase.Culture.
                    var startValue = trend.CoordinateSystem.XAxis.ScaleValueString(startValueX.X);
                    var stopValue = DateTime.FromOADate(stopValueX.X).ToLocalTime()
                                            .ToString(ResourceHelperBase.Culture);
                    // If the trend's first sample lies before the local StartDate, the X axis is
                    // switched to the unit registered under this fixed GUID and the start text is
                    // formatted again. If the lookup returns null, the first text is kept.
                    if (alarmTrend.XValues[0] < StartDate.ToOADate())
                    {
                        var u = UnitConverter.Instance
                                             .GetUnitByGuid(new Guid("AE3A4FDF-D976-4AF0-9566-D36D1864E18C"));
                        if (u != null)
                        {
                            trend.CoordinateSystem.XAxis.CurrentUnit = u;
                            startValue = trend.CoordinateSystem.XAxis.ScaleValueString(startValueX.X);
                        }
                    }

                    // If either text is empty, the value is marked as having no valid trend
                    // instead of storing partial texts.
                    if (string.IsNullOrEmpty(startValue) || string.IsNullOrEmpty(stopValue))
                    {
                        this.AddOrUpdateTrendOverCharacValue(characValues[i], false);
                    }
                    else
                    {
                        this.AddOrUpdateStartText(characValues[i], startValue);
                        this.AddOrUpdateEndText(characValues[i], stopValue);
                    }

                    // The trend is removed from the viewer before the viewer is disposed.
                    sc.Remove(trend);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Calls the result call back using the specified result
        /// </summary>
        /// <param name="result">Result</param>
        /// <param name="significance">Significance</param>
        private void CallResultCallBack(SequenceResult result, ResultSignificance significance)
        {
            // The delegate is copied to a local before the null-conditional call. When no callback
            // is set, results are dropped without an error.
            var handler = this.ResultCallBack;
            handler?.Invoke(result, significance);
        }

        /// <summary>
        ///     Reports the error using the specified msg
        /// </summary>
        /// <param name="msg">Msg</param>
        /// <param name="ex">Ex</param>
        /// <param name="serialNumber">Serial number</param>
        private void ReportError(string msg, Exception ex, string serialNumber)
        {
            // Each error here is reported with state Error and ResultSignificance.SingleDevice,
            // together with the exception and the serial number.
            this.CallResultCallBack(
                new SequenceResult
                    {
                        State = LibInternal.Basics.Enumerations.ResultState.Error,
                        Message = msg,
                        Exception = ex,
                        DeviceSerialnumber = serialNumber
                    },
                ResultSignificance.SingleDevice);
        }

        /// <summary>
        ///     Gets the start stop value using the specified start value x
        /// </summary>
        /// <param name="startValueX">Start value</param>
        /// <param name="stopValueX">Stop value</param>
        /// <param name="alarmTrend">Alarm trend</param>
        /// <returns>Boolean</returns>
        private bool GetStartStopValue(out Tripel startValueX, out Tripel stopValueX, Interfaces.ISmartUtilityAlarmTrend alarmTrend)
        {
            // The dates are converted only when their Kind is not already Utc, so repeated calls
            // across the loop do not shift them twice. Since ToOADate ignores Kind, converting a
            // Local date changes the OADate by the UTC offset.
            if (this.StartDate.Kind != DateTimeKind.Utc)
            {
                this.StartDate = this.StartDate.ToUniversalTime();
            }

            if (this.EndDate.Kind != DateTimeKind.Utc)
            {
                this.EndDate = this.EndDate.ToUniversalTime();
            }

            // These indices are stored in properties because HandleAlarmStatus reads StopIndex
            // later.
            this.StartIndex = alarmTrend.GetXIndexAround(this.StartDate.ToOADate());
            this.StopIndex = alarmTrend.GetXIndexAround(this.EndDate.ToOADate());

            startValueX = alarmTrend.GetTripelFromIndex(this.StartIndex);
            stopValueX = alarmTrend.GetTripelFromIndex(this.StopIndex);

            // Suppose StopIndex is 5 and its X lies past EndDate. The index steps back to 4. If
            // the X at 4 is earlier than StartDate, it returns to 5, so the stop point never moves
            // before the range.
            if (stopValueX.X > this.EndDate.ToOADate() && this.StopIndex > 0)
            {
                --this.StopIndex;
                stopValueX = alarmTrend.GetTripelFromIndex(this.StopIndex);
                if (stopValueX.X < this.StartDate.ToOADate())
                {
                    // Not allowed to go below chosen start date
                    ++this.StopIndex;
                    stopValueX = alarmTrend.GetTripelFromIndex(this.StopIndex);
                }
            }

            // The overlap is tested on the sampled points before clamping. For example, with
            // StartDate at 45000.0 and EndDate at 45001.0, start X 45000.2 and stop X 45000.9 give
            // true. Start X 44990 and stop X 44995 give false, because the stop point is earlier
            // than StartDate.
            var result = stopValueX.X >= this.StartDate.ToOADate() && startValueX.X <= this.EndDate.ToOADate();

            // Process the empty data problem for values that are not in chosen time span
            if (alarmTrend.XValues.Length == 0 || startValueX.X < this.StartDate.ToOADate())
            {
                // A start point before the range is replaced by StartDate, with the other two
                // components set to zero. The result already computed is not changed.
                startValueX = new Tripel(this.StartDate.ToOADate(), 0, 0);
            }

            // A stop point after the range is clamped to EndDate in the same way, so the caller
            // always receives points inside the range.
            if (alarmTrend.XValues.Length == 0 || stopValueX.X > this.EndDate.ToOADate())
            {
                stopValueX = new Tripel(this.EndDate.ToOADate(), 0, 0);
            }

            // The returned flag decides whether PrepareCache builds only the end text or goes on
            // to the full trend handling.
            return result;
        }

        /// <summary>
        ///     Disposes the alarm trend using the specified alarm trend
        /// </summary>
        /// <param name="alarmTrend">Alarm trend</param>
        private void DisposeAlarmTrend(Interfaces.ISmartUtilityAlarmTrend alarmTrend)
        {
            ((alarmTrend as SignalContainers.AlarmTrend))?.Dispose();
        }

        /// <summary>
        ///     Handles the alarm status using the specified alarm trend
        /// </summary>
        /// <param name="alarmTrend">Alarm trend</param>
        /// <param name="charVal">Char. val</param>
        private void HandleAlarmStatus(Interfaces.ISmartUtilityAlarmTrend alarmTrend, VhfCharacteristicValueInfo charVal)
        {
            // When TakeAlarmStatusFromDevice is set, PrepareCache has already stored the device
            // status. A StopIndex outside AlarmValues leaves the stored status unchanged.
            if (this.TakeAlarmStatusFromDevice == false &&
                this.StopIndex < alarmTrend.AlarmValues.Length)
            {
                var status = AlarmStatus.NotDefined;
                // The alarm value is truncated toward zero, so 1.7 gives 1 (PreAlarm) and -0.5
                // gives 0 (NoAlarm); any value other than 0, 1 or 2 becomes NotDefined.
                switch (Convert.ToInt32(Math.Truncate(alarmTrend.AlarmValues[this.StopIndex])))
                {
                    case 0:
                        status = AlarmStatus.NoAlarm;
                        break;
                    case 1:
                        status = AlarmStatus.PreAlarm;
                        break;
                    case 2:
                        status = AlarmStatus.MainAlarm;
                        break;
                }

                // The status is written to the complete map, and also to the base map when this is
                // an alarm value.
                this.AddOrUpdateAlarmStatus(charVal, status);
            }
        }

        /// <summary>
        ///     Handles the trend values using the specified internal trend
        /// </summary>
        /// <param name="internalTrend">Internal trend</param>
        /// <param name="charVal">Char. val</param>
        private void HandleTrendValues(Interfaces.ISmartUtilityTrend internalTrend,
                                       VhfCharacteristicValueInfo charVal)
        {
            // Get the stop index also for averaging
            // A bit complex interval determination - we want interval [start, ... stop), but have to be careful which index is out-of-range
            var internalStopIndex = internalTrend.GetXIndexAround(this.EndDate.ToOADate());

            // We had changed the interval to [start, ... stop), so take care if last date is inside interval - then go 1 index back
            var internalStopValueX = internalTrend.GetTripelFromIndex(internalStopIndex);
            // The same step-back rule as in GetStartStopValue is applied again here, because this
            // trend has its own X samples and its stop index can differ from the alarm trend's.
            if (internalStopValueX.X > this.EndDate.ToOADate() && internalStopIndex > 0)
            {
                --internalStopIndex;
                internalStopValueX = internalTrend.GetTripelFromIndex(internalStopIndex);
                if (internalStopValueX.X < this.StartDate.ToOADate())
                {
                    // Not allowed to go below chosen start date
                    ++internalStopIndex;
                }
            }

            // Ok, we set the internalStopIndex the last "good" test or reference point...
            var startIndex = Math.Max(internalStopIndex - (Math.Max(this.MeanWindowWidth, 1) - 1), 0);
            // The window covers at most MeanWindowWidth samples ending at the stop index, and
            // widths below 1 count as 1. With stop 10 and width 3, samples 10, 9 and 8 are used.
            // With stop 1 and width 5, the start is floored at 0, so only two samples are used.
            if (internalStopIndex <= internalTrend.YValues.Length)
            {
                var values = new List<double>();
                // Samples are collected from the stop index down to the start index, both
                // included.
                for (var j = internalStopIndex; j >= startIndex; --j)
                {
                    values.Add(internalTrend.YValues[j]);
                }

                double sum = 0;
                foreach (var w in values)
                {
                    sum += w;
                }

                double avg = 0;
                // A mean is taken only when the sum is positive. A window whose sum is zero or
                // negative stores 0.
                if (values.Count > 0 && sum > 0)
                {
                    avg = sum / values.Count;
                }

                // The average is stored even when it is 0, so the cache always reflects the last
                // completed calculation.
                this.AddOrUpdateAveragedValue(charVal, avg);
            }
        }

        /// <summary>
        ///     Builds the end text with viewer using the specified char. val
        /// </summary>
        /// <param name="charVal">Char. val</param>
        /// <param name="alarmTrend">Alarm trend</param>
        /// <param name="stopValueX">Stop value</param>
        private void BuildEndTextWithViewer(VhfCharacteristicValueInfo charVal,
                                            Interfaces.ISmartUtilityAlarmTrend alarmTrend,
                                            Tripel stopValueX)
        {
            // The end text stays empty unless the condition below finds a later sample to report.
            var stopValue = string.Empty;
            // This path is reached only when the sampled points do not overlap the range, so the
            // value is marked as having no valid trend.
            this.AddOrUpdateTrendOverCharacValue(charVal, false);

            var trend = alarmTrend as SignalContainers.AlarmTrend;
            // An end time is shown only for a concrete AlarmTrend that has alarm samples.
            if (trend != null && trend.AlarmValues.Length > 0)
            {
                var lastValueX = trend.GetTripelFromIndex(trend.AlarmValues.Length - 1);
                // If the stop point lies past the last sample, the time of the last sample is
                // formatted in ResourceHelperBase.Culture and used as the end text.
                if (stopValueX.X > lastValueX.X)
                {
                    stopValue = DateTime.FromOADate(lastValueX.X).ToString(ResourceHelperBase.Culture);
                }
            }

            // The end text is written even when it is empty, which clears any earlier text for
            // this value.
            this.AddOrUpdateEndText(charVal, stopValue);
        }

        /// <summary>
        ///     Gets the char. value list
        /// </summary>
        /// <returns>The list</returns>
        private List<VhfCharacteristicValueInfo> GetCharacValueList()
        {
            // Empty result, returned unchanged when the device or its jobs are missing, and
            // cleared after any error.
            var charValues = new List<VhfCharacteristicValueInfo>();

            IVhfDeviceInfo brainDeviceInfo = null;
            var devices = new List<IVhfDeviceInfo>();

            try
            {
                // The first device whose serial number equals DevInfo.SerialNumber is used, and
                // any later devices with the same serial number are ignored.
                devices = this.MeasurementHelper.GetInfosByConfigFile(this.DevInfo.DevicePath);
                foreach (var devInfo in devices)
                {
                    if (devInfo.SerialNumber == this.DevInfo.SerialNumber)
                    {
                        brainDeviceInfo = devInfo;
                        break;
                    }
                }

                // If the device or its job list is missing, the list comes back empty and
                // DeviceCache's header fields stay unset. The finally still disposes the devices.
                if (brainDeviceInfo?.Jobs == null)
                {
                    return charValues;
                }

                // Save info about alarm status for later use in header
                this.DeviceCache.TakeAlarmStatusFromDevice = this.TakeAlarmStatusFromDevice;
                // These header fields are copied once per device, before the jobs are walked.
                this.DeviceCache.AlarmState = brainDeviceInfo.AlarmStatus;
                this.DeviceCache.DeviceName = brainDeviceInfo.DeviceName;

                foreach (var job in brainDeviceInfo.Jobs)
                {
                    // Null jobs and inactive jobs contribute no values.
                    if (job == null || job.Active == false)
                    {
                        continue;
                    }

                    foreach (var charVal in job.AlarmCharacteristicValues)
                    {
                        // Because we can't trust really that job info is sorted correctly...
                        charValues.Add(charVal);
                        // The alarm value's current uuid is recorded here. Every AddOrUpdate pair
                        // checks this list to decide whether to also write to BaseCharacValues, so
                        // nested values end up only in CompleteCharacValues.
                        this.AlarmCharacValueCurrentUuidList.Add(charVal.CharacteristicValueCurrentUuid);

                        foreach (var charValue in charVal.CharacteristicValues)
                        {
                            // ... now comes CharacteristicValues of characValue
                            charValues.Add(charValue);
                        }
                    }
                }
            }
            catch (GenericADOException e)
            {
                // For a database error, the message is made of resource keys separated by
                // ReportConstants.SplitChar, with a line break as a separate segment between them.
                var stringBuilder = new StringBuilder();
                stringBuilder.Append("ErrorDatabaseSqliteNoValidDatabase");
                stringBuilder.Append(ReportConstants.SplitChar);
                stringBuilder.Append("\r\n");
                stringBuilder.Append(ReportConstants.SplitChar);
                stringBuilder.Append("SeeLogForDetailsSuAndRpg");
                stringBuilder.Append(ReportConstants.SplitChar);

                this.ReportError(stringBuilder.ToString(), e, this.DevInfo.SerialNumber);
                // The list is cleared so that values collected from jobs handled before the
                // failure are not processed.
                charValues.Clear();
            }
            catch (Exception e)
            {
                // Any other failure is reported under a single resource key, and the list is
                // cleared in the same way.
                this.ReportError("DataCouldNotBeLoaded", e, this.DevInfo.SerialNumber);
                charValues.Clear();
            }
            finally
            {
                // Every device that implements IDisposable is disposed on all paths. If
                // GetInfosByConfigFile threw, this is still the initial empty list.
                foreach (var device in devices)
                {
                    (device as IDisposable)?.Dispose();
                }
            }

            return charValues;
        }

        /// <summary>
        /// The AddOrUpdate methods come in pairs: the outer method always writes to
        /// CompleteCharacValues, and writes to BaseCharacValues as well only for uuids collected
        /// from AlarmCharacteristicValues.
        /// </summary>
        private void AddOrUpdateCharacValueName(VhfCharacteristicValueInfo charVal, string name)
        {
            this.AddOrUpdateCharacValueNameList(this.DeviceCache.CompleteCharacValues, charVal, name);

            // Value names are saved in bot collections[!], CompleteCharacValues and BaseCharacValues
            if (this.AlarmCharacValueCurrentUuidList.Contains(charVal.CharacteristicValueCurrentUuid))
            {
                // Because the same value is written to both dictionaries, the two maps stay in
                // step for alarm values.
                this.AddOrUpdateCharacValueNameList(this.DeviceCache.BaseCharacValues, charVal, name);
            }
        }

        private void AddOrUpdateCharacValueNameList(Dictionary<Guid, CharacValueCacheObject> list,
                                                    VhfCharacteristicValueInfo charVal,
                                                    string name)
        {
            var charCurrentId = charVal.CharacteristicValueCurrentUuid;
            // Entries are keyed by the current uuid. The first call creates the entry with the
            // base uuid, and later calls change only the name.
            if (list.ContainsKey(charCurrentId) == false)
            {
                list.Add(
                    charVal.CharacteristicValueCurrentUuid,
                    new CharacValueCacheObject
                        {
                            BaseCharacId = charVal.CharacteristicValueBaseUuid,
                            CurrentCharacId = charCurrentId,
                            CharacteristicValueName = name
                        });
            }
            else
            {
                // Updating an existing entry leaves its other fields as they were.
                list[charCurrentId].CharacteristicValueName = name;
            }
        }

        private void AddOrUpdateTrendOverCharacValue(VhfCharacteristicValueInfo charVal, bool hasValue)
        {
            // The trend flag follows the same rule as the other pairs: CompleteCharacValues
            // always, BaseCharacValues only for alarm uuids.
            this.AddOrUpdateTrendOverCharacValueList(this.DeviceCache.CompleteCharacValues, charVal, hasValue);

            // Value names are saved in bot collections[!], CompleteCharacValues and BaseCharacValues
            if (this.AlarmCharacValueCurrentUuidList.Contains(charVal.CharacteristicValueCurrentUuid))
            {
                this.AddOrUpdateTrendOverCharacValueList(this.DeviceCache.BaseCharacValues, charVal, hasValue);
            }
        }

        private void AddOrUpdateTrendOverCharacValueList(Dictionary<Guid, CharacValueCacheObject> list,
                                                         VhfCharacteristicValueInfo charVal,
                                                         bool hasValue)
        {
            var charCurrentId = charVal.CharacteristicValueCurrentUuid;
            // A new entry gets the base uuid, the current uuid and the flag. An existing entry has
            // only its flag overwritten, so the last value written is the one that counts.
            if (list.ContainsKey(charCurrentId) == false)
            {
                list.Add(
                    charCurrentId,
                    new CharacValueCacheObject
                        {
                            BaseCharacId = charVal.CharacteristicValueBaseUuid,
                            CurrentCharacId = charCurrentId,
                            HasValidTrendData = hasValue
                        });
            }
            else
            {
                list[charCurrentId].HasValidTrendData = hasValue;
            }
        }

        private void AddOrUpdateAlarmStatus(VhfCharacteristicValueInfo charVal, AlarmStatus status)
        {
            // The alarm status is stored under the same current-uuid key as the other fields.
            this.AddOrUpdateAlarmStatusList(this.DeviceCache.CompleteCharacValues, charVal, status);

            // Value names are saved in bot collections[!], CompleteCharacValues and BaseCharacValues
            if (this.AlarmCharacValueCurrentUuidList.Contains(charVal.CharacteristicValueCurrentUuid))
            {
                this.AddOrUpdateAlarmStatusList(this.DeviceCache.BaseCharacValues, charVal, status);
            }
        }

        private void AddOrUpdateAlarmStatusList(Dictionary<Guid, CharacValueCacheObject> list,
                                                VhfCharacteristicValueInfo charVal,
                                                AlarmStatus status)
        {
            var charCurrentId = charVal.CharacteristicValueCurrentUuid;
            // Unlike the other pairs, an entry created here has no BaseCharacId. In PrepareCache
            // the name is always written first, so the entry usually exists already.
            if (list.ContainsKey(charCurrentId) == false)
            {
                list.Add(
                    charVal.CharacteristicValueCurrentUuid,
                    new CharacValueCacheObject { CurrentCharacId = charCurrentId, AlarmState = status });
            }
            else
            {
                list[charCurrentId].AlarmState = status;
            }
        }

        private void AddOrUpdateStartText(VhfCharacteristicValueInfo charVal, string text)
        {
            // The start text is written only from UseViewer, after both texts have been checked to
            // be non-empty.
            this.AddOrUpdateStartTextList(this.DeviceCache.CompleteCharacValues, charVal, text);

            // Value names are saved in bot collections[!], CompleteCharacValues and BaseCharacValues
            if (this.AlarmCharacValueCurrentUuidList.Contains(charVal.CharacteristicValueCurrentUuid))
            {
                this.AddOrUpdateStartTextList(this.DeviceCache.BaseCharacValues, charVal, text);
            }
        }

        private void AddOrUpdateStartTextList(Dictionary<Guid, CharacValueCacheObject> list,
                                              VhfCharacteristicValueInfo charVal,
                                              string text)
        {
            var charCurrentId = charVal.CharacteristicValueCurrentUuid;
            // A new entry gets the base uuid, the current uuid and the start text. An existing
            // entry has only its start text overwritten.
            if (list.ContainsKey(charCurrentId) == false)
            {
                list.Add(
                    charVal.CharacteristicValueCurrentUuid,
                    new CharacValueCacheObject
                        {
                            BaseCharacId = charVal.CharacteristicValueBaseUuid,
                            CurrentCharacId = charCurrentId,
                            StartText = text
                        });
            }
            else
            {
                list[charCurrentId].StartText = text;
            }
        }

        private void AddOrUpdateEndText(VhfCharacteristicValueInfo charVal, string text)
        {
            // The end text is written both by UseViewer and by BuildEndTextWithViewer, so
            // whichever path ran last for a value sets it.
            this.AddOrUpdateEndTextList(this.DeviceCache.CompleteCharacValues, charVal, text);

            // Value names are saved in bot collections[!], CompleteCharacValues and BaseCharacValues
            if (this.AlarmCharacValueCurrentUuidList.Contains(charVal.CharacteristicValueCurrentUuid))
            {
                this.AddOrUpdateEndTextList(this.DeviceCache.BaseCharacValues, charVal, text);
            }
        }

        private void AddOrUpdateEndTextList(Dictionary<Guid, CharacValueCacheObject> list,
                                            VhfCharacteristicValueInfo charVal,
                                            string text)
        {
            var charCurrentId = charVal.CharacteristicValueCurrentUuid;
            // A new entry gets the base uuid, the current uuid and the end text, which may be
            // empty. An existing entry has only its end text overwritten.
            if (list.ContainsKey(charCurrentId) == false)
            {
                list.Add(
                    charVal.CharacteristicValueCurrentUuid,
                    new CharacValueCacheObject
                        {
                            BaseCharacId = charVal.CharacteristicValueBaseUuid,
                            CurrentCharacId = charCurrentId,
                            EndText = text
                        });
            }
            else
            {
                list[charCurrentId].EndText = text;
            }
        }

        private void AddOrUpdateAveragedValue(VhfCharacteristicValueInfo charVal, double avg)
        {
            // The averaged value comes from HandleTrendValues and follows the same two-dictionary
            // rule.
            this.AddOrUpdateAveragedValueList(this.DeviceCache.CompleteCharacValues, charVal, avg);

            // Value names are saved in bot collections[!], CompleteCharacValues and BaseCharacValues
            if (this.AlarmCharacValueCurrentUuidList.Contains(charVal.CharacteristicValueCurrentUuid))
            {
                this.AddOrUpdateAveragedValueList(this.DeviceCache.BaseCharacValues, charVal, avg);
            }
        }

        /// <summary>
        ///     Disposes the trend using the specified alarm trend
        /// </summary>
        /// <param name="alarmTrend">Alarm trend</param>
        private void DisposeTrend(Interfaces.ISmartUtilityTrend alarmTrend)
        {
            ((alarmTrend as SmartUtilityTrend))?.Dispose();
        }

        /// <summary>
        ///     Gets the smart utility trend
        /// </summary>
        /// <returns>Des Ergebnis der Operation</returns>
        private Interfaces.ISmartUtilityTrend GetSmartUtilityTrend()
        {
            // The check reads the field and the return goes through the property, but both use the
            // same backing field.
            if (this.internalSmartUtilityTrend != null)
            {
                return this.InternalSmartUtilityTrend;
            }

            // Without an injected trend, a fresh SmartUtilityTrend is created for each value.
            // DisposeTrend disposes it after use.
            Interfaces.ISmartUtilityTrend result = new SmartUtilityTrend();
            return result;
        }

        private void AddOrUpdateAveragedValueList(Dictionary<Guid, CharacValueCacheObject> list,
                                                  VhfCharacteristicValueInfo charVal,
                                                  double avg)
        {
            var charCurrentId = charVal.CharacteristicValueCurrentUuid;
            if (list.ContainsKey(charCurrentId) == false)
            {
                // A new entry gets the base uuid, the current uuid and the average. An existing
                // entry has only its AveragedValue overwritten.
                list.Add(
                    charVal.CharacteristicValueCurrentUuid,
                    new CharacValueCacheObject
                        {
                            BaseCharacId = charVal.CharacteristicValueBaseUuid,
                            CurrentCharacId = charCurrentId,
                            AveragedValue = avg,
                        });
            }
            else
            {
                list[charCurrentId].AveragedValue = avg;
            }
        }

        /// <summary>
        ///     Gets the smart utility alarm trend
        /// </summary>
        /// <returns>Das Ergebnis der Operation</returns>
        private Interfaces.ISmartUtilityAlarmTrend GetSmartUtilityAlarmTrend()
        {
            // An injected alarm trend is returned for every call, so the same object is loaded and
            // disposed for each characteristic value in turn.
            if (this.internalSmartUtilityAlarmTrend != null)
            {
                return this.InternalSmartUtilityAlarmTrend;
            }

            // Without an injected trend, a fresh SmartUtilityAlarmTrend is created for each
            // characteristic value.
            Interfaces.ISmartUtilityAlarmTrend result = new SmartUtilityAlarmTrend();
            return result;
        }

        #endregion
    }
}
