namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {

        public static string HintNoTemplates {
            get {
                return ResourceManager.GetString("HintNoTemplates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No data to show.
        /// </summary>
        public static string HintNoViewerData {
            get {
                return ResourceManager.GetString("HintNoViewerData", resourceCulture);
            }
        }

        public static string HintOk {
            get {
                return ResourceManager.GetString("HintOk", resourceCulture);
            }
        }

        public static string HintOptionsCommunication {
            get {
                return ResourceManager.GetString("HintOptionsCommunication", resourceCulture);
            }
        }

        public static string HintOptionsGeneral {
            get {
                return ResourceManager.GetString("HintOptionsGeneral", resourceCulture);
            }
        }

        public static string HintOptionsGeneralSULight {
            get {
                return ResourceManager.GetString("HintOptionsGeneralSULight", resourceCulture);
            }
        }

        public static string HintOptionsLanguage {
            get {
                return ResourceManager.GetString("HintOptionsLanguage", resourceCulture);
            }
        }

        public static string HintOptionsUpdateCheck {
            get {
                return ResourceManager.GetString("HintOptionsUpdateCheck", resourceCulture);
            }
        }

        public static string HintOptionsUsernamePassword {
            get {
                return ResourceManager.GetString("HintOptionsUsernamePassword", resourceCulture);
            }
        }

        public static string HintRemoveDeviceFromDeviceList {
            get {
                return ResourceManager.GetString("HintRemoveDeviceFromDeviceList", resourceCulture);
            }
        }

        public static string HintRemoveSignals {
            get {
                return ResourceManager.GetString("HintRemoveSignals", resourceCulture);
            }
        }

        public static string HintReportDeleteTemplate {
            get {
                return ResourceManager.GetString("HintReportDeleteTemplate", resourceCulture);
            }
        }

        public static string HintReportDuplicateTemplate {
            get {
                return ResourceManager.GetString("HintReportDuplicateTemplate", resourceCulture);
            }
        }

        public static string HintReportEditTemplate {
            get {
                return ResourceManager.GetString("HintReportEditTemplate", resourceCulture);
            }
        }

        public static string HintReportTemplates {
            get {
                return ResourceManager.GetString("HintReportTemplates", resourceCulture);
            }
        }

        public static string HintReportUserSyntaxOfPathJoinedReport {
            get {
                return ResourceManager.GetString("HintReportUserSyntaxOfPathJoinedReport", resourceCulture);
            }
        }

        public static string HintReportUserSyntaxOfPathSingleReportInDeviceNameFolder {
            get {
                return ResourceManager.GetString("HintReportUserSyntaxOfPathSingleReportInDeviceNameFolder", resourceCulture);
            }
        }

        public static string HintReportUserSyntaxOfPathSingleReportInDeviceNameFolderWithSerial {
            get {
                return ResourceManager.GetString("HintReportUserSyntaxOfPathSingleReportInDeviceNameFolderWithSerial", resourceCulture);
            }
        }

        public static string HintReportUserSyntaxOfPathSingleReportInOneTimestampFolder {
            get {
                return ResourceManager.GetString("HintReportUserSyntaxOfPathSingleReportInOneTimestampFolder", resourceCulture);
            }
        }

        public static string HintReportUserSyntaxOfPathSingleReportInOneTimestampFolderWithSerial {
            get {
                return ResourceManager.GetString("HintReportUserSyntaxOfPathSingleReportInOneTimestampFolderWithSerial", resourceCulture);
            }
        }

        public static string HintRestartLearningMode {
            get {
                return ResourceManager.GetString("HintRestartLearningMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bearing or manufacturer.
        /// </summary>
        public static string HintSearchCriteriaBearing {
            get {
                return ResourceManager.GetString("HintSearchCriteriaBearing", resourceCulture);
            }
        }

        public static string HintSelecAllSensors {
            get {
                return ResourceManager.GetString("HintSelecAllSensors", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select all trends.
        /// </summary>
        public static string HintSelectAllTrends {
            get {
                return ResourceManager.GetString("HintSelectAllTrends", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select the broadband trends.
        /// </summary>
        public static string HintSelectBroadbandTrend {
            get {
                return ResourceManager.GetString("HintSelectBroadbandTrend", resourceCulture);
            }
        }

        public static string HintSelectConfigDirectory {
            get {
                return ResourceManager.GetString("HintSelectConfigDirectory", resourceCulture);
            }
        }

        public static string HintSelectDataDirectory {
            get {
                return ResourceManager.GetString("HintSelectDataDirectory", resourceCulture);
            }
        }

        public static string HintSelectExportDirectory {
            get {
                return ResourceManager.GetString("HintSelectExportDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select files.
        /// </summary>
        public static string HintSelectFiles {
            get {
                return ResourceManager.GetString("HintSelectFiles", resourceCulture);
            }
        }

        public static string HintSelectFilesForImportButton {
            get {
                return ResourceManager.GetString("HintSelectFilesForImportButton", resourceCulture);
            }
        }

        public static string HintSelectFilesForImportDescription {
            get {
                return ResourceManager.GetString("HintSelectFilesForImportDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select no trends.
        /// </summary>
        public static string HintSelectNoTrends {
            get {
                return ResourceManager.GetString("HintSelectNoTrends", resourceCulture);
            }
        }

        public static string HintSelectSensorsAllAlarms {
            get {
                return ResourceManager.GetString("HintSelectSensorsAllAlarms", resourceCulture);
            }
        }

        public static string HintSelectSensorsMainlAlarms {
            get {
                return ResourceManager.GetString("HintSelectSensorsMainlAlarms", resourceCulture);
            }
        }

        public static string HintSelectStandardConfigurationDirectory {
            get {
                return ResourceManager.GetString("HintSelectStandardConfigurationDirectory", resourceCulture);
            }
        }

        public static string HintSelectStandardDataDirectory {
            get {
                return ResourceManager.GetString("HintSelectStandardDataDirectory", resourceCulture);
            }
        }

        public static string HintSelectStandardReportOutputDirectory {
            get {
                return ResourceManager.GetString("HintSelectStandardReportOutputDirectory", resourceCulture);
            }
        }

        public static string HintSelectStandardReportTemplateDirectory {
            get {
                return ResourceManager.GetString("HintSelectStandardReportTemplateDirectory", resourceCulture);
            }
        }

        public static string HintSelectTemplateFolder {
            get {
                return ResourceManager.GetString("HintSelectTemplateFolder", resourceCulture);
            }
        }

        public static string HintShowDeprecatedWarningForOldSc3Configurations {
            get {
                return ResourceManager.GetString("HintShowDeprecatedWarningForOldSc3Configurations", resourceCulture);
            }
        }

        public static string HintShowDeprecatedWarningForOldSc3ConfigurationsTitle {
            get {
                return ResourceManager.GetString("HintShowDeprecatedWarningForOldSc3ConfigurationsTitle", resourceCulture);
            }
        }

        public static string HintShowReport {
            get {
                return ResourceManager.GetString("HintShowReport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Only one manufacturer can be renamed at a time..
        /// </summary>
        public static string HintSingleManufacturerRename {
            get {
                return ResourceManager.GetString("HintSingleManufacturerRename", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start search.
        /// </summary>
        public static string HintStartSearch {
            get {
                return ResourceManager.GetString("HintStartSearch", resourceCulture);
            }
        }

        public static string HintSummaryPageDescritionForFirmwareUpdate {
            get {
                return ResourceManager.GetString("HintSummaryPageDescritionForFirmwareUpdate", resourceCulture);
            }
        }

        public static string HintSummaryPageTitleForFirmwareUpdate {
            get {
                return ResourceManager.GetString("HintSummaryPageTitleForFirmwareUpdate", resourceCulture);
            }
        }

        public static string HintSuperfluousTemperatureChannelWasDeleted {
            get {
                return ResourceManager.GetString("HintSuperfluousTemperatureChannelWasDeleted", resourceCulture);
            }
        }

        public static string HintTrendSelection {
            get {
                return ResourceManager.GetString("HintTrendSelection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The input has not been checked yet..
        /// </summary>
        public static string HintValidationOutstanding {
            get {
                return ResourceManager.GetString("HintValidationOutstanding", resourceCulture);
            }
        }

        public static string HintVerboseDecryptPassword {
            get {
                return ResourceManager.GetString("HintVerboseDecryptPassword", resourceCulture);
            }
        }

        public static string HintVerboseUserNamePassword {
            get {
                return ResourceManager.GetString("HintVerboseUserNamePassword", resourceCulture);
            }
        }

        public static string HintWizardAnalyseDataDescription {
            get {
                return ResourceManager.GetString("HintWizardAnalyseDataDescription", resourceCulture);
            }
        }

        public static string HintWizardAnalyseDataSelectSensorsTitle {
            get {
                return ResourceManager.GetString("HintWizardAnalyseDataSelectSensorsTitle", resourceCulture);
            }
        }

        public static string HintWizardAnalyseDataTitle {
            get {
                return ResourceManager.GetString("HintWizardAnalyseDataTitle", resourceCulture);
            }
        }

        public static string HintWizardBack {
            get {
                return ResourceManager.GetString("HintWizardBack", resourceCulture);
            }
        }

        public static string HintWizardBrowseToSensorsDescription {
            get {
                return ResourceManager.GetString("HintWizardBrowseToSensorsDescription", resourceCulture);
            }
        }

        public static string HintWizardConfigureSensorDescription {
            get {
                return ResourceManager.GetString("HintWizardConfigureSensorDescription", resourceCulture);
            }
        }

        public static string HintWizardExportAllMeasurmentValues {
            get {
                return ResourceManager.GetString("HintWizardExportAllMeasurmentValues", resourceCulture);
            }
        }

        public static string HintWizardExportDataFolderDescription {
            get {
                return ResourceManager.GetString("HintWizardExportDataFolderDescription", resourceCulture);
            }
        }

        public static string HintWizardExportDataFolderTitle {
            get {
                return ResourceManager.GetString("HintWizardExportDataFolderTitle", resourceCulture);
            }
        }

        public static string HintWizardExportDateRange {
            get {
                return ResourceManager.GetString("HintWizardExportDateRange", resourceCulture);
            }
        }

        public static string HintWizardExportExportDataPath {
            get {
                return ResourceManager.GetString("HintWizardExportExportDataPath", resourceCulture);
            }
        }

        public static string HintWizardExportSelectRangeDescription {
            get {
                return ResourceManager.GetString("HintWizardExportSelectRangeDescription", resourceCulture);
            }
        }

        public static string HintWizardExportSelectRangeTitle {
            get {
                return ResourceManager.GetString("HintWizardExportSelectRangeTitle", resourceCulture);
            }
        }

        public static string HintWizardExportSelectSensorsDescription {
            get {
                return ResourceManager.GetString("HintWizardExportSelectSensorsDescription", resourceCulture);
            }
        }

        public static string HintWizardFinish {
            get {
                return ResourceManager.GetString("HintWizardFinish", resourceCulture);
            }
        }

        public static string HintWizardLoadConfigurationDescription {
            get {
                return ResourceManager.GetString("HintWizardLoadConfigurationDescription", resourceCulture);
            }
        }

        public static string HintWizardLoadConfigurationTitle {
            get {
                return ResourceManager.GetString("HintWizardLoadConfigurationTitle", resourceCulture);
            }
        }

        public static string HintWizardMailExportSelectSensorsDescription {
            get {
                return ResourceManager.GetString("HintWizardMailExportSelectSensorsDescription", resourceCulture);
            }
        }

        public static string HintWizardNext {
            get {
                return ResourceManager.GetString("HintWizardNext", resourceCulture);
            }
        }

        public static string HintWizardRescanFolderDescription {
            get {
                return ResourceManager.GetString("HintWizardRescanFolderDescription", resourceCulture);
            }
        }

        public static string HintWizardRescanFolderSelectSensorsDescription {
            get {
                return ResourceManager.GetString("HintWizardRescanFolderSelectSensorsDescription", resourceCulture);
            }
        }

        public static string HintWizardRescanFolderTitle {
            get {
                return ResourceManager.GetString("HintWizardRescanFolderTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageConfigureSensorDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageConfigureSensorDescription", resourceCulture);
            }
        }

        public static string HintWizardResultPageConfigureSensorTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageConfigureSensorTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageExportDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageExportDescription", resourceCulture);
            }
        }

        public static string HintWizardResultPageExportTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageExportTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageImportDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageImportDescription", resourceCulture);
            }
        }

        public static string HintWizardResultPageLoadConfigurationTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageLoadConfigurationTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageLoadDataTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageLoadDataTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageLoadSomethingDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageLoadSomethingDescription", resourceCulture);
            }
        }

        public static string HintWizardResultPageMailExportDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageMailExportDescription", resourceCulture);
            }
        }

        public static string HintWizardResultPageMailExportTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageMailExportTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageRescanFolderDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageRescanFolderDescription", resourceCulture);
            }
        }

        public static string HintWizardResultPageRescanFolderTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageRescanFolderTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageSendConfigurationTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageSendConfigurationTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageSendFirmwareTitle {
            get {
                return ResourceManager.GetString("HintWizardResultPageSendFirmwareTitle", resourceCulture);
            }
        }

        public static string HintWizardResultPageSendSomethingDescription {
            get {
                return ResourceManager.GetString("HintWizardResultPageSendSomethingDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsAnalyseDataDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsAnalyseDataDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsBrowseToSensorDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsBrowseToSensorDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsConfigureSensorDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsConfigureSensorDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsLoadConfigDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsLoadConfigDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsLoadDataDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsLoadDataDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsSemdFirmwareDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsSemdFirmwareDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsSendConfigDescription {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsSendConfigDescription", resourceCulture);
            }
        }

        public static string HintWizardSelectSensorsTitle {
            get {
                return ResourceManager.GetString("HintWizardSelectSensorsTitle", resourceCulture);
            }
        }

        public static string HintWizardSendConfigurationDescription {
            get {
                return ResourceManager.GetString("HintWizardSendConfigurationDescription", resourceCulture);
            }
        }

        public static string HintWizardSendConfigurationDescriptionClassification {
            get {
                return ResourceManager.GetString("HintWizardSendConfigurationDescriptionClassification", resourceCulture);
            }
        }

        public static string HintWizardSendConfigurationTitle {
            get {
                return ResourceManager.GetString("HintWizardSendConfigurationTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        public static string Host {
            get {
                return ResourceManager.GetString("Host", resourceCulture);
            }
        }

        public static string HostName {
            get {
                return ResourceManager.GetString("HostName", resourceCulture);
            }
        }

        public static string HostNotFound {
            get {
                return ResourceManager.GetString("HostNotFound", resourceCulture);
            }
        }

        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }

        public static string IdentifierWizardExport {
            get {
                return ResourceManager.GetString("IdentifierWizardExport", resourceCulture);
            }
        }

        public static string IdentifierWizardMailExport {
            get {
                return ResourceManager.GetString("IdentifierWizardMailExport", resourceCulture);
            }
        }

        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }

        public static string Ignored {
            get {
                return ResourceManager.GetString("Ignored", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom size.
        /// </summary>
        public static string ImageDimensionsControlCustomSize {
            get {
                return ResourceManager.GetString("ImageDimensionsControlCustomSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Size of the diagram.
        /// </summary>
        public static string ImageDimensionsControlDiagramSize {
            get {
                return ResourceManager.GetString("ImageDimensionsControlDiagramSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string ImageDimensionsControlHeight {
            get {
                return ResourceManager.GetString("ImageDimensionsControlHeight", resourceCulture);
            }
        }

        public static string ImageDimensionsControlImageDimensions {
            get {
                return ResourceManager.GetString("ImageDimensionsControlImageDimensions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Width.
        /// </summary>
        public static string ImageDimensionsControlWidth {
            get {
                return ResourceManager.GetString("ImageDimensionsControlWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save image.
        /// </summary>
        public static string ImageExportOptionsControlFileDialogTitle {
            get {
                return ResourceManager.GetString("ImageExportOptionsControlFileDialogTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PNG image (*.png)|*.png|JPEG image (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp.
        /// </summary>
        public static string ImageExportOptionsControlFilter {
            get {
                return ResourceManager.GetString("ImageExportOptionsControlFilter", resourceCulture);
            }
        }

        public static string ImageTypeControlImageSettings {
            get {
                return ResourceManager.GetString("ImageTypeControlImageSettings", resourceCulture);
            }
        }

        public static string ImageTypeControlImageType {
            get {
                return ResourceManager.GetString("ImageTypeControlImageType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impor file copy error: {0}.
        /// </summary>
        public static string ImporFileCopyError {
            get {
                return ResourceManager.GetString("ImporFileCopyError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import: {0} {1}.
        /// </summary>
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }

        public static string ImportDirectoryData {
            get {
                return ResourceManager.GetString("ImportDirectoryData", resourceCulture);
            }
        }

        public static string ImporterNotFoundError {
            get {
                return ResourceManager.GetString("ImporterNotFoundError", resourceCulture);
            }
        }

        public static string ImportError {
            get {
                return ResourceManager.GetString("ImportError", resourceCulture);
            }
        }

        public static string ImportErrorBackupExist {
            get {
                return ResourceManager.GetString("ImportErrorBackupExist", resourceCulture);
            }
        }

        public static string ImportFromSmartWebError {
            get {
                return ResourceManager.GetString("ImportFromSmartWebError", resourceCulture);
            }
        }

        public static string ImportFromSmartWebErrorTitle {
            get {
                return ResourceManager.GetString("ImportFromSmartWebErrorTitle", resourceCulture);
            }
        }

        public static string ImportProcessStart {
            get {
                return ResourceManager.GetString("ImportProcessStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info.
        /// </summary>
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }

        public static string InfoApplicationRunning {
            get {
                return ResourceManager.GetString("InfoApplicationRunning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string InfoFor {
            get {
                return ResourceManager.GetString("InfoFor", resourceCulture);
            }
        }

        public static string InfoOptionsDecryptionPassword {
            get {
                return ResourceManager.GetString("InfoOptionsDecryptionPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }

        public static string InfoTextUpdate {
            get {
                return ResourceManager.GetString("InfoTextUpdate", resourceCulture);
            }
        }

        public static string InitializeCommunication {
            get {
                return ResourceManager.GetString("InitializeCommunication", resourceCulture);
            }
        }

        public static string InitializingViewer {
            get {
                return ResourceManager.GetString("InitializingViewer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installer customize features size label text: {0}.
        /// </summary>
        public static string InstallerCustomizeFeaturesSizeLabelText {
            get {
                return ResourceManager.GetString("InstallerCustomizeFeaturesSizeLabelText", resourceCulture);
            }
        }

        public static string InsufficientAccessRights {
            get {
                return ResourceManager.GetString("InsufficientAccessRights", resourceCulture);
            }
        }

        public static string InvalidConfiguration {
            get {
                return ResourceManager.GetString("InvalidConfiguration", resourceCulture);
            }
        }

        public static string InvalidDeviceInfoFile {
            get {
                return ResourceManager.GetString("InvalidDeviceInfoFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This element cannot be moved..
        /// </summary>
        public static string InvalidDragElement {
            get {
                return ResourceManager.GetString("InvalidDragElement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The element cannot be dropped here..
        /// </summary>
        public static string InvalidDropTarget {
            get {
                return ResourceManager.GetString("InvalidDropTarget", resourceCulture);
            }
        }

        public static string InvalidFileName {
            get {
                return ResourceManager.GetString("InvalidFileName", resourceCulture);
            }
        }

        public static string InvalidHostName {
            get {
                return ResourceManager.GetString("InvalidHostName", resourceCulture);
            }
        }

        public static string InvalidIp {
            get {
                return ResourceManager.GetString("InvalidIp", resourceCulture);
            }
        }

        public static string InvalidLicense {
            get {
                return ResourceManager.GetString("InvalidLicense", resourceCulture);
            }
        }

        public static string InvertSensorSelection {
            get {
                return ResourceManager.GetString("InvertSensorSelection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP address.
        /// </summary>
        public static string IpAdress {
            get {
                return ResourceManager.GetString("IpAdress", resourceCulture);
            }
        }

        public static string IpServername {
            get {
                return ResourceManager.GetString("IpServername", resourceCulture);
            }
        }

        public static string IsoProfile {
            get {
                return ResourceManager.GetString("IsoProfile", resourceCulture);
            }
        }

        public static string Job {
            get {
                return ResourceManager.GetString("Job", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The job is assigned there already..
        /// </summary>
        public static string JobConfigAlreadyExists {
            get {
                return ResourceManager.GetString("JobConfigAlreadyExists", resourceCulture);
            }
        }

        public static string JobResultMessageFailed {
            get {
                return ResourceManager.GetString("JobResultMessageFailed", resourceCulture);
            }
        }

        public static string JobResultMessageIgnored {
            get {
                return ResourceManager.GetString("JobResultMessageIgnored", resourceCulture);
            }
        }

        public static string JobResultMessageIgnoredCancelled {
            get {
                return ResourceManager.GetString("JobResultMessageIgnoredCancelled", resourceCulture);
            }
        }

        public static string JobResultMessageSuccess {
            get {
                return ResourceManager.GetString("JobResultMessageSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Label.
        /// </summary>
        public static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }

        public static string label_16_bits {
            get {
                return ResourceManager.GetString("label_16_bits", resourceCulture);
            }
        }

        public static string label_32_bits {
            get {
                return ResourceManager.GetString("label_32_bits", resourceCulture);
            }
        }

        public static string label_always {
            get {
                return ResourceManager.GetString("label_always", resourceCulture);
            }
        }

        public static string label_change_date {
            get {
                return ResourceManager.GetString("label_change_date", resourceCulture);
            }
        }

        public static string label_change_user {
            get {
                return ResourceManager.GetString("label_change_user", resourceCulture);
            }
        }

        public static string label_charac_value_configuration {
            get {
                return ResourceManager.GetString("label_charac_value_configuration", resourceCulture);
            }
        }

        public static string label_create_date {
            get {
                return ResourceManager.GetString("label_create_date", resourceCulture);
            }
        }

        public static string label_days {
            get {
                return ResourceManager.GetString("label_days", resourceCulture);
            }
        }

        public static string label_every {
            get {
                return ResourceManager.GetString("label_every", resourceCulture);
            }
        }

        public static string label_hour_meter {
            get {
                return ResourceManager.GetString("label_hour_meter", resourceCulture);
            }
        }

        public static string label_hours {
            get {
                return ResourceManager.GetString("label_hours", resourceCulture);
            }
        }

        public static string label_input_name {
            get {
                return ResourceManager.GetString("label_input_name", resourceCulture);
            }
        }

        public static string label_measurement_config_bandpass {
            get {
                return ResourceManager.GetString("label_measurement_config_bandpass", resourceCulture);
            }
        }

        public static string label_measurement_config_demodulation {
            get {
                return ResourceManager.GetString("label_measurement_config_demodulation", resourceCulture);
            }
        }

        public static string label_measurement_config_filter_type {
            get {
                return ResourceManager.GetString("label_measurement_config_filter_type", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to High-pass.
        /// </summary>
        public static string Label_measurement_config_highpass {
            get {
                return ResourceManager.GetString("Label_measurement_config_highpass", resourceCulture);
            }
        }

        public static string label_measurement_config_input_filter {
            get {
                return ResourceManager.GetString("label_measurement_config_input_filter", resourceCulture);
            }
        }

        public static string label_measurement_config_integration_count {
            get {
                return ResourceManager.GetString("label_measurement_config_integration_count", resourceCulture);
            }
        }

        public static string label_measurement_config_logical_input {
            get {
                return ResourceManager.GetString("label_measurement_config_logical_input", resourceCulture);
            }
        }

        public static string label_measurement_config_lowpass {
            get {
                return ResourceManager.GetString("label_measurement_config_lowpass", resourceCulture);
            }
        }

        public static string label_measurement_config_output_filter {
            get {
                return ResourceManager.GetString("label_measurement_config_output_filter", resourceCulture);
            }
        }

        public static string label_measurement_config_raw_signal {
            get {
                return ResourceManager.GetString("label_measurement_config_raw_signal", resourceCulture);
            }
        }

        public static string label_measurement_config_samples {
            get {
                return ResourceManager.GetString("label_measurement_config_samples", resourceCulture);
            }
        }

        public static string label_measurement_config_signal_type {
            get {
                return ResourceManager.GetString("label_measurement_config_signal_type", resourceCulture);
            }
        }

        public static string label_measurement_config_spectral_lines {
            get {
                return ResourceManager.GetString("label_measurement_config_spectral_lines", resourceCulture);
            }
        }

        public static string label_measurement_config_time_signal_save_settings {
            get {
                return ResourceManager.GetString("label_measurement_config_time_signal_save_settings", resourceCulture);
            }
        }

        public static string label_measurement_config_window_type {
            get {
                return ResourceManager.GetString("label_measurement_config_window_type", resourceCulture);
            }
        }

        public static string label_measurement_configuration {
            get {
                return ResourceManager.GetString("label_measurement_configuration", resourceCulture);
            }
        }

        public static string label_measurement_job {
            get {
                return ResourceManager.GetString("label_measurement_job", resourceCulture);
            }
        }

        public static string label_measurement_jobs_repetition {
            get {
                return ResourceManager.GetString("label_measurement_jobs_repetition", resourceCulture);
            }
        }

        public static string label_measurement_jobs_startdate {
            get {
                return ResourceManager.GetString("label_measurement_jobs_startdate", resourceCulture);
            }
        }

        public static string label_measurement_jobs_time_trigger {
            get {
                return ResourceManager.GetString("label_measurement_jobs_time_trigger", resourceCulture);
            }
        }

        public static string label_measurement_jobs_trigger {
            get {
                return ResourceManager.GetString("label_measurement_jobs_trigger", resourceCulture);
            }
        }

        public static string label_measurement_jobs_validator {
            get {
                return ResourceManager.GetString("label_measurement_jobs_validator", resourceCulture);
            }
        }

        public static string label_minutes {
            get {
                return ResourceManager.GetString("label_minutes", resourceCulture);
            }
        }

        public static string label_months {
            get {
                return ResourceManager.GetString("label_months", resourceCulture);
            }
        }

        public static string label_never {
            get {
                return ResourceManager.GetString("label_never", resourceCulture);
            }
        }

        public static string label_unit {
            get {
                return ResourceManager.GetString("label_unit", resourceCulture);
            }
        }

        public static string label_weeks {
            get {
                return ResourceManager.GetString("label_weeks", resourceCulture);
            }
        }

        public static string label_window_hamming {
            get {
                return ResourceManager.GetString("label_window_hamming", resourceCulture);
            }
        }

        public static string label_window_hann {
            get {
                return ResourceManager.GetString("label_window_hann", resourceCulture);
            }
        }

        public static string label_window_rectangular {
            get {
                return ResourceManager.GetString("label_window_rectangular", resourceCulture);
            }
        }

        public static string LabelCalculationTypeCalculatedCharacteristicValue {
            get {
                return ResourceManager.GetString("LabelCalculationTypeCalculatedCharacteristicValue", resourceCulture);
            }
        }

        public static string LabelCalculationTypeCarpetLevel {
            get {
                return ResourceManager.GetString("LabelCalculationTypeCarpetLevel", resourceCulture);
            }
        }

        public static string LabelCalculationTypeChannelMonitor {
            get {
                return ResourceManager.GetString("LabelCalculationTypeChannelMonitor", resourceCulture);
            }
        }

        public static string LabelCalculationTypeConditionGuard {
            get {
                return ResourceManager.GetString("LabelCalculationTypeConditionGuard", resourceCulture);
            }
        }

        public static string LabelCalculationTypeCrestFactor {
            get {
                return ResourceManager.GetString("LabelCalculationTypeCrestFactor", resourceCulture);
            }
        }

        public static string LabelCalculationTypeDc {
            get {
                return ResourceManager.GetString("LabelCalculationTypeDc", resourceCulture);
            }
        }

        public static string LabelCalculationTypeHourMeter {
            get {
                return ResourceManager.GetString("LabelCalculationTypeHourMeter", resourceCulture);
            }
        }

        public static string LabelCalculationTypeIso10816 {
            get {
                return ResourceManager.GetString("LabelCalculationTypeIso10816", resourceCulture);
            }
        }

        public static string LabelCalculationTypeKurtosis {
            get {
                return ResourceManager.GetString("LabelCalculationTypeKurtosis", resourceCulture);
            }
        }

        public static string LabelCalculationTypeLoadDurationDistribution {
            get {
                return ResourceManager.GetString("LabelCalculationTypeLoadDurationDistribution", resourceCulture);
            }
        }

        public static string LabelCalculationTypeOilTemperatureMonitor {
            get {
                return ResourceManager.GetString("LabelCalculationTypeOilTemperatureMonitor", resourceCulture);
            }
        }

        public static string LabelCalculationTypeOilTotalUsageTime {
            get {
                return ResourceManager.GetString("LabelCalculationTypeOilTotalUsageTime", resourceCulture);
            }
        }
    }
}
