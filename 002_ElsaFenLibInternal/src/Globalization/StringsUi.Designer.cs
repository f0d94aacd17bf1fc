namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {

        public static string ReportEditTemplatesTitle {
            get {
                return ResourceManager.GetString("ReportEditTemplatesTitle", resourceCulture);
            }
        }
        
        public static string ReportErrorTooltipSelectOutputFolder {
            get {
                return ResourceManager.GetString("ReportErrorTooltipSelectOutputFolder", resourceCulture);
            }
        }
        
        public static string ReportGeneratorExample {
            get {
                return ResourceManager.GetString("ReportGeneratorExample", resourceCulture);
            }
        }
        
        public static string ReportGeneratorHelpOutput {
            get {
                return ResourceManager.GetString("ReportGeneratorHelpOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid parameters. Usage: ReportGenerator SettingsFile=&lt;options file&gt; [PipeId=&lt;pipe id&gt;].
        /// </summary>
        public static string ReportGeneratorInvalidParams {
            get {
                return ResourceManager.GetString("ReportGeneratorInvalidParams", resourceCulture);
            }
        }
        
        public static string ReportGeneratorUsage {
            get {
                return ResourceManager.GetString("ReportGeneratorUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to confirmed by {0} on {1}.
        /// </summary>
        public static string ReportLogbookEntryAlreadyConfirmed {
            get {
                return ResourceManager.GetString("ReportLogbookEntryAlreadyConfirmed", resourceCulture);
            }
        }
        
        public static string ReportNoAlarmTrendDataAvailabel {
            get {
                return ResourceManager.GetString("ReportNoAlarmTrendDataAvailabel", resourceCulture);
            }
        }
        
        public static string ReportOptionsAvailableFactoryTemplates {
            get {
                return ResourceManager.GetString("ReportOptionsAvailableFactoryTemplates", resourceCulture);
            }
        }
        
        public static string ReportOptionsCopyFactoryTemplates {
            get {
                return ResourceManager.GetString("ReportOptionsCopyFactoryTemplates", resourceCulture);
            }
        }
        
        public static string ReportOptionsDefaultFolderAndTemplate {
            get {
                return ResourceManager.GetString("ReportOptionsDefaultFolderAndTemplate", resourceCulture);
            }
        }
        
        public static string ReportOptionsDefaultTemplate {
            get {
                return ResourceManager.GetString("ReportOptionsDefaultTemplate", resourceCulture);
            }
        }
        
        public static string ReportOptionsInfo {
            get {
                return ResourceManager.GetString("ReportOptionsInfo", resourceCulture);
            }
        }
        
        public static string ReportOptionsOutputDirectory {
            get {
                return ResourceManager.GetString("ReportOptionsOutputDirectory", resourceCulture);
            }
        }
        
        public static string ReportOptionsRestorFactoryTemplates {
            get {
                return ResourceManager.GetString("ReportOptionsRestorFactoryTemplates", resourceCulture);
            }
        }
        
        public static string ReportOptionsSaveTemplateAs {
            get {
                return ResourceManager.GetString("ReportOptionsSaveTemplateAs", resourceCulture);
            }
        }
        
        public static string ReportOptionsTemplateDirectory {
            get {
                return ResourceManager.GetString("ReportOptionsTemplateDirectory", resourceCulture);
            }
        }
        
        public static string ReportOutputDirectory {
            get {
                return ResourceManager.GetString("ReportOutputDirectory", resourceCulture);
            }
        }
        
        public static string ReportOutputFilename {
            get {
                return ResourceManager.GetString("ReportOutputFilename", resourceCulture);
            }
        }
        
        public static string ReportOutputPattern {
            get {
                return ResourceManager.GetString("ReportOutputPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report could not be created..
        /// </summary>
        public static string ReportResultError {
            get {
                return ResourceManager.GetString("ReportResultError", resourceCulture);
            }
        }
        
        public static string ReportResultPartial {
            get {
                return ResourceManager.GetString("ReportResultPartial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report was created..
        /// </summary>
        public static string ReportResultSuccess {
            get {
                return ResourceManager.GetString("ReportResultSuccess", resourceCulture);
            }
        }
        
        public static string ReportSaveOptions {
            get {
                return ResourceManager.GetString("ReportSaveOptions", resourceCulture);
            }
        }

        public static string ReportSelectDataFormat {
            get {
                return ResourceManager.GetString("ReportSelectDataFormat", resourceCulture);
            }
        }
        
        public static string ReportSettings {
            get {
                return ResourceManager.GetString("ReportSettings", resourceCulture);
            }
        }
        
        public static string ReportSettingsFileNameFull {
            get {
                return ResourceManager.GetString("ReportSettingsFileNameFull", resourceCulture);
            }
        }
        
        public static string ReportTagsAlarmTable {
            get {
                return ResourceManager.GetString("ReportTagsAlarmTable", resourceCulture);
            }
        }
        
        public static string ReportTagsDataRange {
            get {
                return ResourceManager.GetString("ReportTagsDataRange", resourceCulture);
            }
        }
        
        public static string ReportTagsDeviceInfo {
            get {
                return ResourceManager.GetString("ReportTagsDeviceInfo", resourceCulture);
            }
        }
        
        public static string ReportTagsDeviceLog {
            get {
                return ResourceManager.GetString("ReportTagsDeviceLog", resourceCulture);
            }
        }
        
        public static string ReportTagsReportDate {
            get {
                return ResourceManager.GetString("ReportTagsReportDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report template could not be read..
        /// </summary>
        public static string ReportTemplateAccessError {
            get {
                return ResourceManager.GetString("ReportTemplateAccessError", resourceCulture);
            }
        }
        
        public static string ReportTemplateDirectory {
            get {
                return ResourceManager.GetString("ReportTemplateDirectory", resourceCulture);
            }
        }
        
        public static string ReportTemplateFilename {
            get {
                return ResourceManager.GetString("ReportTemplateFilename", resourceCulture);
            }
        }
        
        public static string ReportTemplateFolderDialogHeader {
            get {
                return ResourceManager.GetString("ReportTemplateFolderDialogHeader", resourceCulture);
            }
        }
        
        public static string ReportTemplateNewName {
            get {
                return ResourceManager.GetString("ReportTemplateNewName", resourceCulture);
            }
        }
        
        public static string ReportTemplateUpdate {
            get {
                return ResourceManager.GetString("ReportTemplateUpdate", resourceCulture);
            }
        }
        
        public static string ReportUnnamed {
            get {
                return ResourceManager.GetString("ReportUnnamed", resourceCulture);
            }
        }
        
        public static string ReportValidationErrorNoTags {
            get {
                return ResourceManager.GetString("ReportValidationErrorNoTags", resourceCulture);
            }
        }
        
        public static string ReportValidationErrorTooManyLanguageTags {
            get {
                return ResourceManager.GetString("ReportValidationErrorTooManyLanguageTags", resourceCulture);
            }
        }
        
        public static string ReportValidationErrorWrongFileFormat {
            get {
                return ResourceManager.GetString("ReportValidationErrorWrongFileFormat", resourceCulture);
            }
        }
        
        public static string ReportWizzardJoinReport {
            get {
                return ResourceManager.GetString("ReportWizzardJoinReport", resourceCulture);
            }
        }
        
        public static string ReportWizzardOneReportPerDevice {
            get {
                return ResourceManager.GetString("ReportWizzardOneReportPerDevice", resourceCulture);
            }
        }
        
        public static string ReportWizzardPageOutputFolderDescription {
            get {
                return ResourceManager.GetString("ReportWizzardPageOutputFolderDescription", resourceCulture);
            }
        }
        
        public static string ReportWizzardPageOutputFolderTitle {
            get {
                return ResourceManager.GetString("ReportWizzardPageOutputFolderTitle", resourceCulture);
            }
        }
        
        public static string ReportWizzardPageSelectDevicesDescription {
            get {
                return ResourceManager.GetString("ReportWizzardPageSelectDevicesDescription", resourceCulture);
            }
        }
        
        public static string ReportWizzardPageUserTemplateDescription {
            get {
                return ResourceManager.GetString("ReportWizzardPageUserTemplateDescription", resourceCulture);
            }
        }
        
        public static string ReportWizzardPageUserTemplateTitle {
            get {
                return ResourceManager.GetString("ReportWizzardPageUserTemplateTitle", resourceCulture);
            }
        }
        
        public static string ReportWizzardResultPageDescription {
            get {
                return ResourceManager.GetString("ReportWizzardResultPageDescription", resourceCulture);
            }
        }
        
        public static string ReportWizzardResultPageTitle {
            get {
                return ResourceManager.GetString("ReportWizzardResultPageTitle", resourceCulture);
            }
        }
        
        public static string ReportWizzardStoreAlleReportsInSameFolder {
            get {
                return ResourceManager.GetString("ReportWizzardStoreAlleReportsInSameFolder", resourceCulture);
            }
        }
        
        public static string ReportWizzardStoreReportsInSeparateFolder {
            get {
                return ResourceManager.GetString("ReportWizzardStoreReportsInSeparateFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string ResetWarnings {
            get {
                return ResourceManager.GetString("ResetWarnings", resourceCulture);
            }
        }
        
        public static string RestartApplication {
            get {
                return ResourceManager.GetString("RestartApplication", resourceCulture);
            }
        }
        
        public static string RestoreDown {
            get {
                return ResourceManager.GetString("RestoreDown", resourceCulture);
            }
        }
        
        public static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional text.
        /// </summary>
        public static string RtfExportOptionsControlAdditionalText {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlAdditionalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string RtfExportOptionsControlExport {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save report.
        /// </summary>
        public static string RtfExportOptionsControlFileDialogTitle {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlFileDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rich text (*.rtf)|*.rtf.
        /// </summary>
        public static string RtfExportOptionsControlFilter {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string RtfExportOptionsControlImage {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement data.
        /// </summary>
        public static string RtfExportOptionsControlMeasurementData {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlMeasurementData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement details.
        /// </summary>
        public static string RtfExportOptionsControlMeasurementDetails {
            get {
                return ResourceManager.GetString("RtfExportOptionsControlMeasurementDetails", resourceCulture);
            }
        }
        
        public static string RuleDefinitionMailboxImportSettingsHeader {
            get {
                return ResourceManager.GetString("RuleDefinitionMailboxImportSettingsHeader", resourceCulture);
            }
        }
        
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save configuration info text: {0} {1}.
        /// </summary>
        public static string SaveConfigurationInfoText {
            get {
                return ResourceManager.GetString("SaveConfigurationInfoText", resourceCulture);
            }
        }
        
        public static string SaveDataInfoText {
            get {
                return ResourceManager.GetString("SaveDataInfoText", resourceCulture);
            }
        }
        
        public static string SaveDataInfoTextWithoutTimeStamp {
            get {
                return ResourceManager.GetString("SaveDataInfoTextWithoutTimeStamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the changes of the manufacturer?.
        /// </summary>
        public static string SaveManufacturerChangesQuestion {
            get {
                return ResourceManager.GetString("SaveManufacturerChangesQuestion", resourceCulture);
            }
        }
        
        public static string SaveReportsBySerialNumber {
            get {
                return ResourceManager.GetString("SaveReportsBySerialNumber", resourceCulture);
            }
        }
        
        public static string SaveReportsByTimestamp {
            get {
                return ResourceManager.GetString("SaveReportsByTimestamp", resourceCulture);
            }
        }
        
        public static string ScanFolderForVhf {
            get {
                return ResourceManager.GetString("ScanFolderForVhf", resourceCulture);
            }
        }
        
        public static string ScanForNewSensor {
            get {
                return ResourceManager.GetString("ScanForNewSensor", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsCommandSave {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsCommandSave", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsCommandStart {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsCommandStart", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsCommandStop {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsCommandStop", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsDescription {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsDescription", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsInfo {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsInfo", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsLog {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsLog", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsLogEndTime {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsLogEndTime", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsLogJobResult {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsLogJobResult", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsLogJobResultMessage {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsLogJobResultMessage", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsLogJobType {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsLogJobType", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsLogStartTime {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsLogStartTime", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsNextRunTime {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsNextRunTime", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsRepetitionInterval {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsRepetitionInterval", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsStartTime {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsStartTime", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsStartTimeHourMessageInvalid {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsStartTimeHourMessageInvalid", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsStatus {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsStatus", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsStatusActive {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsStatusActive", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsTimeTrigger {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsTimeTrigger", resourceCulture);
            }
        }
        
        public static string ScheduledEmailImportSettingsTitle {
            get {
                return ResourceManager.GetString("ScheduledEmailImportSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to seconds.
        /// </summary>
        public static string Seconds {
            get {
                return ResourceManager.GetString("Seconds", resourceCulture);
            }
        }
        
        public static string Security {
            get {
                return ResourceManager.GetString("Security", resourceCulture);
            }
        }
        
        public static string SeeLogForDetails {
            get {
                return ResourceManager.GetString("SeeLogForDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See the log files for details..
        /// </summary>
        public static string SeeLogForDetailsSuAndRpg {
            get {
                return ResourceManager.GetString("SeeLogForDetailsSuAndRpg", resourceCulture);
            }
        }
        
        public static string SelectAllData {
            get {
                return ResourceManager.GetString("SelectAllData", resourceCulture);
            }
        }
        
        public static string SelectAllSensors {
            get {
                return ResourceManager.GetString("SelectAllSensors", resourceCulture);
            }
        }
        
        public static string SelectConfigurationFileHint {
            get {
                return ResourceManager.GetString("SelectConfigurationFileHint", resourceCulture);
            }
        }
        
        public static string SelectDefaultDatabaseCaption {
            get {
                return ResourceManager.GetString("SelectDefaultDatabaseCaption", resourceCulture);
            }
        }
        
        public static string SelectDefaultDatabaseDescription {
            get {
                return ResourceManager.GetString("SelectDefaultDatabaseDescription", resourceCulture);
            }
        }
        
        public static string SelectDevicesAnyAlarm {
            get {
                return ResourceManager.GetString("SelectDevicesAnyAlarm", resourceCulture);
            }
        }
        
        public static string SelectDevicesMainAlarm {
            get {
                return ResourceManager.GetString("SelectDevicesMainAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select directories.
        /// </summary>
        public static string SelectDirectories {
            get {
                return ResourceManager.GetString("SelectDirectories", resourceCulture);
            }
        }
        
        public static string SelectedSensors {
            get {
                return ResourceManager.GetString("SelectedSensors", resourceCulture);
            }
        }
        
        public static string SelectFileFirst {
            get {
                return ResourceManager.GetString("SelectFileFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a file.
        /// </summary>
        public static string SelectFileHint {
            get {
                return ResourceManager.GetString("SelectFileHint", resourceCulture);
            }
        }
        
        public static string SelectFirmwareUpdateFile {
            get {
                return ResourceManager.GetString("SelectFirmwareUpdateFile", resourceCulture);
            }
        }
        
        public static string SelectFolder {
            get {
                return ResourceManager.GetString("SelectFolder", resourceCulture);
            }
        }
        
        public static string SelectImportFile {
            get {
                return ResourceManager.GetString("SelectImportFile", resourceCulture);
            }
        }
        
        public static string SelectMailboxFolderButtonContent {
            get {
                return ResourceManager.GetString("SelectMailboxFolderButtonContent", resourceCulture);
            }
        }
        
        public static string SelectReportTemplate {
            get {
                return ResourceManager.GetString("SelectReportTemplate", resourceCulture);
            }
        }
        
        public static string SelectSensor {
            get {
                return ResourceManager.GetString("SelectSensor", resourceCulture);
            }
        }
        
        public static string SelectSensors {
            get {
                return ResourceManager.GetString("SelectSensors", resourceCulture);
            }
        }
        
        public static string SendBearingManufacturersToDevice {
            get {
                return ResourceManager.GetString("SendBearingManufacturersToDevice", resourceCulture);
            }
        }
        
        public static string SendBearings {
            get {
                return ResourceManager.GetString("SendBearings", resourceCulture);
            }
        }
        
        public static string SendBearingsToDevice {
            get {
                return ResourceManager.GetString("SendBearingsToDevice", resourceCulture);
            }
        }
        
        public static string SendConfiguration {
            get {
                return ResourceManager.GetString("SendConfiguration", resourceCulture);
            }
        }
        
        public static string SendConfigurationMoreOptionsContainerHeader {
            get {
                return ResourceManager.GetString("SendConfigurationMoreOptionsContainerHeader", resourceCulture);
            }
        }
        
        public static string SendEmailToInfo {
            get {
                return ResourceManager.GetString("SendEmailToInfo", resourceCulture);
            }
        }
        
        public static string SendFirmwareUpdate {
            get {
                return ResourceManager.GetString("SendFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string SendMailToCustomerSupport {
            get {
                return ResourceManager.GetString("SendMailToCustomerSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send network settingsto sensor: {0}.
        /// </summary>
        public static string SendNetworkSettingstoSensor {
            get {
                return ResourceManager.GetString("SendNetworkSettingstoSensor", resourceCulture);
            }
        }
        
        public static string SendSettingsToSensor {
            get {
                return ResourceManager.GetString("SendSettingsToSensor", resourceCulture);
            }
        }
        
        public static string SensorName {
            get {
                return ResourceManager.GetString("SensorName", resourceCulture);
            }
        }
        
        public static string SensorNotFound {
            get {
                return ResourceManager.GetString("SensorNotFound", resourceCulture);
            }
        }
        
        public static string SensorNotFoundPleaseCheckIpAddress {
            get {
                return ResourceManager.GetString("SensorNotFoundPleaseCheckIpAddress", resourceCulture);
            }
        }
        
        public static string SensorProblemBadSensorPosition {
            get {
                return ResourceManager.GetString("SensorProblemBadSensorPosition", resourceCulture);
            }
        }
        
        public static string SensorProblemConfiguration {
            get {
                return ResourceManager.GetString("SensorProblemConfiguration", resourceCulture);
            }
        }
        
        public static string SensorProblemGeneric {
            get {
                return ResourceManager.GetString("SensorProblemGeneric", resourceCulture);
            }
        }
        
        public static string SensorProblemLevelTooLow {
            get {
                return ResourceManager.GetString("SensorProblemLevelTooLow", resourceCulture);
            }
        }
        
        public static string SensorProblemMemory {
            get {
                return ResourceManager.GetString("SensorProblemMemory", resourceCulture);
            }
        }
        
        public static string SensorProblemOverload {
            get {
                return ResourceManager.GetString("SensorProblemOverload", resourceCulture);
            }
        }
        
        public static string SensorProblemSensorUnmounted {
            get {
                return ResourceManager.GetString("SensorProblemSensorUnmounted", resourceCulture);
            }
        }
        
        public static string SensorProblemSignal {
            get {
                return ResourceManager.GetString("SensorProblemSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string SetUdpSearchRefreshInterval {
            get {
                return ResourceManager.GetString("SetUdpSearchRefreshInterval", resourceCulture);
            }
        }
        
        public static string ShowDataEncryptionPasswordAsPlainText {
            get {
                return ResourceManager.GetString("ShowDataEncryptionPasswordAsPlainText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show devices.
        /// </summary>
        public static string ShowDeviceTree {
            get {
                return ResourceManager.GetString("ShowDeviceTree", resourceCulture);
            }
        }
        
        public static string ShowDeviceTreeHint {
            get {
                return ResourceManager.GetString("ShowDeviceTreeHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the devices that are not assigned to the plant tree.
        /// </summary>
        public static string ShowDeviceTreeTooltip {
            get {
                return ResourceManager.GetString("ShowDeviceTreeTooltip", resourceCulture);
            }
        }
        
        public static string ShowMessageNoUpdateInfo {
            get {
                return ResourceManager.GetString("ShowMessageNoUpdateInfo", resourceCulture);
            }
        }
        
        public static string ShowOnlyThisSignal {
            get {
                return ResourceManager.GetString("ShowOnlyThisSignal", resourceCulture);
            }
        }
        
        public static string ShowPasswordAsPlainText {
            get {
                return ResourceManager.GetString("ShowPasswordAsPlainText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show plant tree.
        /// </summary>
        public static string ShowPlantTree {
            get {
                return ResourceManager.GetString("ShowPlantTree", resourceCulture);
            }
        }
        
        public static string ShowReport {
            get {
                return ResourceManager.GetString("ShowReport", resourceCulture);
            }
        }
        
        public static string SignalTypeDemodulated {
            get {
                return ResourceManager.GetString("SignalTypeDemodulated", resourceCulture);
            }
        }
        
        public static string SignalTypeRaw {
            get {
                return ResourceManager.GetString("SignalTypeRaw", resourceCulture);
            }
        }
        
        public static string SizeEnumEqual {
            get {
                return ResourceManager.GetString("SizeEnumEqual", resourceCulture);
            }
        }
        
        public static string SizeEnumMaximize {
            get {
                return ResourceManager.GetString("SizeEnumMaximize", resourceCulture);
            }
        }
        
        public static string SizeEnumMinimize {
            get {
                return ResourceManager.GetString("SizeEnumMinimize", resourceCulture);
            }
        }
        
        public static string SizeEnumOneFourth {
            get {
                return ResourceManager.GetString("SizeEnumOneFourth", resourceCulture);
            }
        }
        
        public static string SizeEnumOneHalf {
            get {
                return ResourceManager.GetString("SizeEnumOneHalf", resourceCulture);
            }
        }
        
        public static string SizeEnumOneThird {
            get {
                return ResourceManager.GetString("SizeEnumOneThird", resourceCulture);
            }
        }
        
        public static string SizeEnumThreeFourths {
            get {
                return ResourceManager.GetString("SizeEnumThreeFourths", resourceCulture);
            }
        }
        
        public static string SizeEnumTwoThirds {
            get {
                return ResourceManager.GetString("SizeEnumTwoThirds", resourceCulture);
            }
        }
        
        public static string SizeEnumUndo {
            get {
                return ResourceManager.GetString("SizeEnumUndo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration files (*.sc2;*.sc3;*.sc4)|*.sc2;*.sc3;*.sc4.
        /// </summary>
        public static string SmartCheckConfigFileExtentionFilter {
            get {
                return ResourceManager.GetString("SmartCheckConfigFileExtentionFilter", resourceCulture);
            }
        }
        
        public static string SmartCheckModule {
            get {
                return ResourceManager.GetString("SmartCheckModule", resourceCulture);
            }
        }
        
        public static string SmartUtilityApplicationName {
            get {
                return ResourceManager.GetString("SmartUtilityApplicationName", resourceCulture);
            }
        }
        
        public static string SmartUtilityLightApplicationName {
            get {
                return ResourceManager.GetString("SmartUtilityLightApplicationName", resourceCulture);
            }
        }
        
        public static string SmartUtilityViewer {
            get {
                return ResourceManager.GetString("SmartUtilityViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device data files (*.scd1;*.scd2;*.scd3;*.db)|*.scd1;*.scd2;*.scd3;*.db.
        /// </summary>
        public static string SmartWebDataFileExtensionFilter {
            get {
                return ResourceManager.GetString("SmartWebDataFileExtensionFilter", resourceCulture);
            }
        }
        
        public static string SmcTemperature {
            get {
                return ResourceManager.GetString("SmcTemperature", resourceCulture);
            }
        }
        
        public static string SmcXMegaIn {
            get {
                return ResourceManager.GetString("SmcXMegaIn", resourceCulture);
            }
        }
        
        public static string SmcXMegaOut {
            get {
                return ResourceManager.GetString("SmcXMegaOut", resourceCulture);
            }
        }
        
        public static string SourceMailboxFolderPathHeader {
            get {
                return ResourceManager.GetString("SourceMailboxFolderPathHeader", resourceCulture);
            }
        }
        
        public static string SpectrumCountErrorMessage {
            get {
                return ResourceManager.GetString("SpectrumCountErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spectrum options.
        /// </summary>
        public static string SpectrumOptions {
            get {
                return ResourceManager.GetString("SpectrumOptions", resourceCulture);
            }
        }
        
        public static string Standard {
            get {
                return ResourceManager.GetString("Standard", resourceCulture);
            }
        }
        
        public static string StandardDirectoryConfiguration {
            get {
                return ResourceManager.GetString("StandardDirectoryConfiguration", resourceCulture);
            }
        }
        
        public static string StandardDirectoryData {
            get {
                return ResourceManager.GetString("StandardDirectoryData", resourceCulture);
            }
        }
        
        public static string StandardDirectoryReportOutput {
            get {
                return ResourceManager.GetString("StandardDirectoryReportOutput", resourceCulture);
            }
        }
        
        public static string StandardTemplate {
            get {
                return ResourceManager.GetString("StandardTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to successful.
        /// </summary>
        public static string successful {
            get {
                return ResourceManager.GetString("successful", resourceCulture);
            }
        }
        
        public static string SymptomsAsymmetric {
            get {
                return ResourceManager.GetString("SymptomsAsymmetric", resourceCulture);
            }
        }
        
        public static string SymptomsHarmonics {
            get {
                return ResourceManager.GetString("SymptomsHarmonics", resourceCulture);
            }
        }
        
        public static string SymptomsHarmonicsAndSidebands {
            get {
                return ResourceManager.GetString("SymptomsHarmonicsAndSidebands", resourceCulture);
            }
        }
        
        public static string SymptomsNTimes {
            get {
                return ResourceManager.GetString("SymptomsNTimes", resourceCulture);
            }
        }
        
        public static string SymptomsOffset {
            get {
                return ResourceManager.GetString("SymptomsOffset", resourceCulture);
            }
        }
        
        public static string SymptomsOneTimes {
            get {
                return ResourceManager.GetString("SymptomsOneTimes", resourceCulture);
            }
        }
        
        public static string SymptomsSidebands {
            get {
                return ResourceManager.GetString("SymptomsSidebands", resourceCulture);
            }
        }
        
        public static string SymptomsTwoTimes {
            get {
                return ResourceManager.GetString("SymptomsTwoTimes", resourceCulture);
            }
        }
        
        public static string SyncTime {
            get {
                return ResourceManager.GetString("SyncTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System information.
        /// </summary>
        public static string SystemInfo {
            get {
                return ResourceManager.GetString("SystemInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab.
        /// </summary>
        public static string TabDelimiter {
            get {
                return ResourceManager.GetString("TabDelimiter", resourceCulture);
            }
        }
        
        public static string template_alarm_map {
            get {
                return ResourceManager.GetString("template_alarm_map", resourceCulture);
            }
        }
        
        public static string template_belt_wear {
            get {
                return ResourceManager.GetString("template_belt_wear", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_additional_signal {
            get {
                return ResourceManager.GetString("template_charval_template_name_additional_signal", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_alarm_map {
            get {
                return ResourceManager.GetString("template_charval_template_name_alarm_map", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_belt_wear {
            get {
                return ResourceManager.GetString("template_charval_template_name_belt_wear", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_broadband_rms {
            get {
                return ResourceManager.GetString("template_charval_template_name_broadband_rms", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_channel_monitor {
            get {
                return ResourceManager.GetString("template_charval_template_name_channel_monitor", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_condition_guard {
            get {
                return ResourceManager.GetString("template_charval_template_name_condition_guard", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_frequency_band {
            get {
                return ResourceManager.GetString("template_charval_template_name_frequency_band", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_gears {
            get {
                return ResourceManager.GetString("template_charval_template_name_gears", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_impacting {
            get {
                return ResourceManager.GetString("template_charval_template_name_impacting", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_iso10816 {
            get {
                return ResourceManager.GetString("template_charval_template_name_iso10816", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_oil_lifetime_estimate {
            get {
                return ResourceManager.GetString("template_charval_template_name_oil_lifetime_estimate", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_oil_temperature_monitor {
            get {
                return ResourceManager.GetString("template_charval_template_name_oil_temperature_monitor", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_oil_temperature_overrun {
            get {
                return ResourceManager.GetString("template_charval_template_name_oil_temperature_overrun", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_oil_temperature_overrun_PERCENT {
            get {
                return ResourceManager.GetString("template_charval_template_name_oil_temperature_overrun_PERCENT", resourceCulture);
            }
        }
        
        public static string template_charval_template_name_oil_temperature_overrun_TIME {
            get {
                return ResourceManager.GetString("template_charval_template_name_oil_temperature_overrun_TIME", resourceCulture);
            }
        }
    }
}
