/*
 * Lists the placeholder tags a report template can contain. Each tag carries a ReportTag attribute
 * that gives its ReportTagType flags. Settings tags select the language and alarm-status options.
 * Base tags supply report and data-range dates and times. The loop tags bracket a per-device
 * block, and the device-specific tags produce per-device values or generated tables. The attribute
 * flags, not a member's position in the list, give each tag its category.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    using ElsaFen.LibInternal.Basics.Attributes;

    public enum SmartUtilityReportTags
    {
        /// <summary>
        /// NoTag is set to 0 explicitly, and every later member takes the next integer in
        /// declaration order, so inserting or reordering members changes the numeric values of all
        /// members after that point.
        /// </summary>
        NoTag = 0,


        // translation settings tags

        [ReportTag(ReportTagType.SettingsTag)] 
        LanguageDe_De,

        [ReportTag(ReportTagType.SettingsTag)]
        LanguageEs_Es,

        [ReportTag(ReportTagType.SettingsTag)]
        LanguageEn_Gb,

        [ReportTag(ReportTagType.SettingsTag)]
        LanguageZh_Cn,

        [ReportTag(ReportTagType.SettingsTag)]
        LanguageFr_Fr,

        [ReportTag(ReportTagType.SettingsTag)]
        LanguageJa_Jp,

        [ReportTag(ReportTagType.SettingsTag)]
        LanguageRu_Ru,

        /// <summary>
        /// The two alarm-status tags share the SettingsTag category with the seven language tags.
        /// </summary>
        [ReportTag(ReportTagType.SettingsTag)]
        ReportAlarmStatusLast,

        [ReportTag(ReportTagType.SettingsTag)]
        ReportAlarmStatusCurrentDevice,


        // report base tags

        [ReportTag(ReportTagType.BaseTag)]
        ReportDate,

        [ReportTag(ReportTagType.BaseTag)]
        ReportTime,

        /// <summary>
        /// Each date or time tag has a matching Gmt variant for the time, both for the report time
        /// and for each end of the data range.
        /// </summary>
        [ReportTag(ReportTagType.BaseTag)]
        ReportTimeGmt,

        [ReportTag(ReportTagType.BaseTag)]
        DataRangeStartDate,

        [ReportTag(ReportTagType.BaseTag)]
        DataRangeStartTime,

        [ReportTag(ReportTagType.BaseTag)]
        DataRangeStartTimeGmt,

        [ReportTag(ReportTagType.BaseTag)]
        DataRangeEndDate,

        [ReportTag(ReportTagType.BaseTag)]
        DataRangeEndTime,

        [ReportTag(ReportTagType.BaseTag)]
        DataRangeEndTimeGmt,


        // device specific tags

        [ReportTag(ReportTagType.ExtendibleTag | ReportTagType.LoopTag)]
        BeginDeviceBlock,

        /// <summary>
        /// EndDeviceBlock has only LoopTag and closes the block that BeginDeviceBlock opens;
        /// BeginDeviceBlock also carries ExtendibleTag.
        /// </summary>
        [ReportTag(ReportTagType.LoopTag)]
        EndDeviceBlock,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        DeviceName,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        DeviceSerial,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        DeviceIp,

        /// <summary>
        /// DeviceTypeName is marked BaseTag rather than DeviceSpecificTag, so its category matches
        /// the report-wide tags even though it sits in this group.
        /// </summary>
        [ReportTag(ReportTagType.BaseTag)]
        DeviceTypeName,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        LastDataDownloadDate,


        // device specific table generation

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableDeviceInfo,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableLogbook,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableTrendReport,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableTrendReportShort,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableBaseMeasurementJobTable,

        // counter

        [ReportTag(ReportTagType.DeviceSpecificTag | ReportTagType.ExtensionTag)]
        Counter,

        // Device calculations: average values of base job

        [ReportTag(ReportTagType.ParameterisedTag | ReportTagType.SettingsTag)]
        AverageValuesBaseJob,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableCharValues,

        /// <summary>
        /// The timesignal tables cover one to five signals, each with and without spectra, and all
        /// of them are DeviceSpecificTag.
        /// </summary>
        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableOneTimesignal,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableOneTimesignalAndSpectrum,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableTwoTimesignals,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableTwoTimesignalsAndSpectra,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableThreeTimesignals,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableThreeTimesignalsAndSpectra,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableFourTimesignals,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableFourTimesignalsAndSpectra,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableFiveTimesignals,

        [ReportTag(ReportTagType.DeviceSpecificTag)]
        TableFiveTimesignalsAndSpectra,
    }
}
