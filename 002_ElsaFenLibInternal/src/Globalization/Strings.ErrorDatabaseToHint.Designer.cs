namespace ElsaFen.LibInternal.Globalization {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder erstellen Sie Ihr VS-Projekt neu.
    public partial class Strings {
        
        public static string ErrorDatabaseSqliteCleanupNotPossible {
            get {
                return ResourceManager.GetString("ErrorDatabaseSqliteCleanupNotPossible", resourceCulture);
            }
        }
        
        public static string ErrorDatabaseSqliteFileNotFound {
            get {
                return ResourceManager.GetString("ErrorDatabaseSqliteFileNotFound", resourceCulture);
            }
        }
        
        public static string ErrorDatabaseSqliteNoDatabaseFound {
            get {
                return ResourceManager.GetString("ErrorDatabaseSqliteNoDatabaseFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file is not a valid database..
        /// </summary>
        public static string ErrorDatabaseSqliteNoValidDatabase {
            get {
                return ResourceManager.GetString("ErrorDatabaseSqliteNoValidDatabase", resourceCulture);
            }
        }
        
        public static string ErrorDatabaseTooOldVersionNotSupported {
            get {
                return ResourceManager.GetString("ErrorDatabaseTooOldVersionNotSupported", resourceCulture);
            }
        }
        
        public static string ErrorDecryptingContainer {
            get {
                return ResourceManager.GetString("ErrorDecryptingContainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device could not be deleted..
        /// </summary>
        public static string ErrorDeleteDevice {
            get {
                return ResourceManager.GetString("ErrorDeleteDevice", resourceCulture);
            }
        }
        
        public static string ErrorDeviceIsBlocked {
            get {
                return ResourceManager.GetString("ErrorDeviceIsBlocked", resourceCulture);
            }
        }
        
        public static string ErrorDeviceUnReachable {
            get {
                return ResourceManager.GetString("ErrorDeviceUnReachable", resourceCulture);
            }
        }
        
        public static string ErrorDirectoryAllreadyExists {
            get {
                return ResourceManager.GetString("ErrorDirectoryAllreadyExists", resourceCulture);
            }
        }
        
        public static string ErrorDirectoryCantCreate {
            get {
                return ResourceManager.GetString("ErrorDirectoryCantCreate", resourceCulture);
            }
        }
        
        public static string ErrorDirectoryForExportAllreadyExists {
            get {
                return ResourceManager.GetString("ErrorDirectoryForExportAllreadyExists", resourceCulture);
            }
        }
        
        public static string ErrorDirectoryNotFound {
            get {
                return ResourceManager.GetString("ErrorDirectoryNotFound", resourceCulture);
            }
        }
        
        public static string ErrorDuringDiskAccess {
            get {
                return ResourceManager.GetString("ErrorDuringDiskAccess", resourceCulture);
            }
        }
        
        public static string ErrorEmptyTemplateFolder {
            get {
                return ResourceManager.GetString("ErrorEmptyTemplateFolder", resourceCulture);
            }
        }
        
        public static string ErrorExportNoMeasurementDataInRangeFromToTill {
            get {
                return ResourceManager.GetString("ErrorExportNoMeasurementDataInRangeFromToTill", resourceCulture);
            }
        }
        
        public static string ErrorExportNoMeasurmentDataCountSelected {
            get {
                return ResourceManager.GetString("ErrorExportNoMeasurmentDataCountSelected", resourceCulture);
            }
        }
        
        public static string ErrorExportNoSensorSelected {
            get {
                return ResourceManager.GetString("ErrorExportNoSensorSelected", resourceCulture);
            }
        }
        
        public static string ErrorExtractContainerFailed {
            get {
                return ResourceManager.GetString("ErrorExtractContainerFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file cannot be accessed..
        /// </summary>
        public static string ErrorFileAccess {
            get {
                return ResourceManager.GetString("ErrorFileAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found: {0}.
        /// </summary>
        public static string ErrorFileNotFound {
            get {
                return ResourceManager.GetString("ErrorFileNotFound", resourceCulture);
            }
        }
        
        public static string ErrorFirmwareFileCouldNotCopied {
            get {
                return ResourceManager.GetString("ErrorFirmwareFileCouldNotCopied", resourceCulture);
            }
        }
        
        public static string ErrorFirmwareUpdateNotPossible {
            get {
                return ResourceManager.GetString("ErrorFirmwareUpdateNotPossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The cage frequency (inner) must be at least half the turning frequency..
        /// </summary>
        public static string ErrorFtfiFrequency {
            get {
                return ResourceManager.GetString("ErrorFtfiFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The cage frequency (outer) must be at most half the turning frequency..
        /// </summary>
        public static string ErrorFtfoFrequency {
            get {
                return ResourceManager.GetString("ErrorFtfoFrequency", resourceCulture);
            }
        }
        
        public static string ErrorHttp {
            get {
                return ResourceManager.GetString("ErrorHttp", resourceCulture);
            }
        }
        
        public static string ErrorInactiveBearings {
            get {
                return ResourceManager.GetString("ErrorInactiveBearings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The inner race frequency must not be lower than the outer race frequency..
        /// </summary>
        public static string ErrorInnerRaceFrequency {
            get {
                return ResourceManager.GetString("ErrorInnerRaceFrequency", resourceCulture);
            }
        }
        
        public static string ErrorInvalidCharactersInFilename {
            get {
                return ResourceManager.GetString("ErrorInvalidCharactersInFilename", resourceCulture);
            }
        }
        
        public static string ErrorLengthOfDeviceName {
            get {
                return ResourceManager.GetString("ErrorLengthOfDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The manufacturer name is too long..
        /// </summary>
        public static string ErrorLengthOfManufacturerName {
            get {
                return ResourceManager.GetString("ErrorLengthOfManufacturerName", resourceCulture);
            }
        }
        
        public static string ErrorMeasurementTaskCannotBeInterrupted {
            get {
                return ResourceManager.GetString("ErrorMeasurementTaskCannotBeInterrupted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bearing {0} could not be deleted..
        /// </summary>
        public static string ErrorMessageBearingNotDeleted {
            get {
                return ResourceManager.GetString("ErrorMessageBearingNotDeleted", resourceCulture);
            }
        }
        
        public static string ErrorMessageConfigBearingNotDeleted {
            get {
                return ResourceManager.GetString("ErrorMessageConfigBearingNotDeleted", resourceCulture);
            }
        }
        
        public static string ErrorMessageFileImport {
            get {
                return ResourceManager.GetString("ErrorMessageFileImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The manufacturer could not be deleted..
        /// </summary>
        public static string ErrorMessageManufacturerNotDeleted {
            get {
                return ResourceManager.GetString("ErrorMessageManufacturerNotDeleted", resourceCulture);
            }
        }
        
        public static string ErrorNoDatabase {
            get {
                return ResourceManager.GetString("ErrorNoDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No node is selected..
        /// </summary>
        public static string ErrorNoNodeSelected {
            get {
                return ResourceManager.GetString("ErrorNoNodeSelected", resourceCulture);
            }
        }
        
        public static string ErrorNoReportTemplateSelected {
            get {
                return ResourceManager.GetString("ErrorNoReportTemplateSelected", resourceCulture);
            }
        }
        
        public static string ErrorNoUnits {
            get {
                return ResourceManager.GetString("ErrorNoUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value must be greater than 0..
        /// </summary>
        public static string ErrorNull {
            get {
                return ResourceManager.GetString("ErrorNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The outer race frequency must be at least three times the cage frequency..
        /// </summary>
        public static string ErrorOuterRaceFrequency {
            get {
                return ResourceManager.GetString("ErrorOuterRaceFrequency", resourceCulture);
            }
        }
        
        public static string ErrorPathMustBeAsolute {
            get {
                return ResourceManager.GetString("ErrorPathMustBeAsolute", resourceCulture);
            }
        }
        
        public static string ErrorReadingDeviceMessage {
            get {
                return ResourceManager.GetString("ErrorReadingDeviceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data entries available..
        /// </summary>
        public static string ErrorReportNoDataEntries {
            get {
                return ResourceManager.GetString("ErrorReportNoDataEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No logbook entries in the period..
        /// </summary>
        public static string ErrorReportNoLogbookEntries {
            get {
                return ResourceManager.GetString("ErrorReportNoLogbookEntries", resourceCulture);
            }
        }
        
        public static string ErrorReportNoTemplateSelected {
            get {
                return ResourceManager.GetString("ErrorReportNoTemplateSelected", resourceCulture);
            }
        }
        
        public static string ErrorReportOptionsInvalidFactoryTemplate {
            get {
                return ResourceManager.GetString("ErrorReportOptionsInvalidFactoryTemplate", resourceCulture);
            }
        }
        
        public static string ErrorReportTemplateNotValid {
            get {
                return ResourceManager.GetString("ErrorReportTemplateNotValid", resourceCulture);
            }
        }
        
        public static string ErrorReportTemplateRemovedFromList {
            get {
                return ResourceManager.GetString("ErrorReportTemplateRemovedFromList", resourceCulture);
            }
        }
        
        public static string ErrorReservedNames {
            get {
                return ResourceManager.GetString("ErrorReservedNames", resourceCulture);
            }
        }
        
        public static string ErrorSaveSettings {
            get {
                return ResourceManager.GetString("ErrorSaveSettings", resourceCulture);
            }
        }
        
        public static string ErrorSecurityException {
            get {
                return ResourceManager.GetString("ErrorSecurityException", resourceCulture);
            }
        }
        
        public static string ErrorSelectTemplateFolder {
            get {
                return ResourceManager.GetString("ErrorSelectTemplateFolder", resourceCulture);
            }
        }
        
        public static string ErrorSshCopyDuringBinaryFileAccess {
            get {
                return ResourceManager.GetString("ErrorSshCopyDuringBinaryFileAccess", resourceCulture);
            }
        }
        
        public static string ErrorSuperfluousTemperatureChannelsDefined {
            get {
                return ResourceManager.GetString("ErrorSuperfluousTemperatureChannelsDefined", resourceCulture);
            }
        }
        
        public static string ErrorToMuchDataForOneReport {
            get {
                return ResourceManager.GetString("ErrorToMuchDataForOneReport", resourceCulture);
            }
        }
        
        public static string ErrorTranslatingDeviceMessage {
            get {
                return ResourceManager.GetString("ErrorTranslatingDeviceMessage", resourceCulture);
            }
        }
        
        public static string ErrorUnspecificIoException {
            get {
                return ResourceManager.GetString("ErrorUnspecificIoException", resourceCulture);
            }
        }
        
        public static string ErrorUpdateDecrypting {
            get {
                return ResourceManager.GetString("ErrorUpdateDecrypting", resourceCulture);
            }
        }
        
        public static string ErrorUpdateFileTransfer {
            get {
                return ResourceManager.GetString("ErrorUpdateFileTransfer", resourceCulture);
            }
        }
        
        public static string ErrorUpdateInstallation {
            get {
                return ResourceManager.GetString("ErrorUpdateInstallation", resourceCulture);
            }
        }
        
        public static string ErrorUpdateInvalidKeys {
            get {
                return ResourceManager.GetString("ErrorUpdateInvalidKeys", resourceCulture);
            }
        }
        
        public static string ErrorUpdateKeyVersionWrong {
            get {
                return ResourceManager.GetString("ErrorUpdateKeyVersionWrong", resourceCulture);
            }
        }
        
        public static string ErrorUpdateMagic {
            get {
                return ResourceManager.GetString("ErrorUpdateMagic", resourceCulture);
            }
        }
        
        public static string ErrorUpdateWriting {
            get {
                return ResourceManager.GetString("ErrorUpdateWriting", resourceCulture);
            }
        }
        
        public static string ErrorVersionToLow {
            get {
                return ResourceManager.GetString("ErrorVersionToLow", resourceCulture);
            }
        }
        
        public static string ErrorWizardExportCheckStartDate {
            get {
                return ResourceManager.GetString("ErrorWizardExportCheckStartDate", resourceCulture);
            }
        }
        
        public static string ErrorWizardExportCheckStartEnd {
            get {
                return ResourceManager.GetString("ErrorWizardExportCheckStartEnd", resourceCulture);
            }
        }
        
        public static string ErrorYouMustSelectAFile {
            get {
                return ResourceManager.GetString("ErrorYouMustSelectAFile", resourceCulture);
            }
        }
        
        public static string ErrorYouMustSelectAFolder {
            get {
                return ResourceManager.GetString("ErrorYouMustSelectAFolder", resourceCulture);
            }
        }
        
        public static string ErrrorUpdateUnspecified {
            get {
                return ResourceManager.GetString("ErrrorUpdateUnspecified", resourceCulture);
            }
        }
        
        public static string ExistingTemplates {
            get {
                return ResourceManager.GetString("ExistingTemplates", resourceCulture);
            }
        }
        
        public static string ExportAsBinary {
            get {
                return ResourceManager.GetString("ExportAsBinary", resourceCulture);
            }
        }
        
        public static string ExportAsText {
            get {
                return ResourceManager.GetString("ExportAsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string ExportControlBaseFileSettings {
            get {
                return ResourceManager.GetString("ExportControlBaseFileSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save settings.
        /// </summary>
        public static string ExportControlBaseSaveSettings {
            get {
                return ResourceManager.GetString("ExportControlBaseSaveSettings", resourceCulture);
            }
        }
        
        public static string F2 {
            get {
                return ResourceManager.GetString("F2", resourceCulture);
            }
        }
        
        public static string F9 {
            get {
                return ResourceManager.GetString("F9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plant tree.
        /// </summary>
        public static string FacilityView {
            get {
                return ResourceManager.GetString("FacilityView", resourceCulture);
            }
        }
        
        public static string FactoryTemplatesSettings {
            get {
                return ResourceManager.GetString("FactoryTemplatesSettings", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string Failure {
            get {
                return ResourceManager.GetString("Failure", resourceCulture);
            }
        }
        
        public static string FftWindowBharrisFourTerm {
            get {
                return ResourceManager.GetString("FftWindowBharrisFourTerm", resourceCulture);
            }
        }
        
        public static string FftWindowBharrisSevenTerm {
            get {
                return ResourceManager.GetString("FftWindowBharrisSevenTerm", resourceCulture);
            }
        }
        
        public static string FftWindowBlackman {
            get {
                return ResourceManager.GetString("FftWindowBlackman", resourceCulture);
            }
        }
        
        public static string FftWindowBlackmanHarris {
            get {
                return ResourceManager.GetString("FftWindowBlackmanHarris", resourceCulture);
            }
        }
        
        public static string FftWindowExactBlackman {
            get {
                return ResourceManager.GetString("FftWindowExactBlackman", resourceCulture);
            }
        }
        
        public static string FftWindowFlatTop {
            get {
                return ResourceManager.GetString("FftWindowFlatTop", resourceCulture);
            }
        }
        
        public static string FftWindowHamming {
            get {
                return ResourceManager.GetString("FftWindowHamming", resourceCulture);
            }
        }
        
        public static string FftWindowHanning {
            get {
                return ResourceManager.GetString("FftWindowHanning", resourceCulture);
            }
        }
        
        public static string FftWindowLowSidelobe {
            get {
                return ResourceManager.GetString("FftWindowLowSidelobe", resourceCulture);
            }
        }
        
        public static string FftWindowNone {
            get {
                return ResourceManager.GetString("FftWindowNone", resourceCulture);
            }
        }
        
        public static string FileAlreadyExists {
            get {
                return ResourceManager.GetString("FileAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file {0} is corrupt..
        /// </summary>
        public static string FileCorrupt {
            get {
                return ResourceManager.GetString("FileCorrupt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directory:.
        /// </summary>
        public static string FileDirPickerDirectory {
            get {
                return ResourceManager.GetString("FileDirPickerDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name:.
        /// </summary>
        public static string FileDirPickerFilename {
            get {
                return ResourceManager.GetString("FileDirPickerFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Files:.
        /// </summary>
        public static string FileDirPickerOpenFileMulti {
            get {
                return ResourceManager.GetString("FileDirPickerOpenFileMulti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save as:.
        /// </summary>
        public static string FileDirPickerSaveFileAs {
            get {
                return ResourceManager.GetString("FileDirPickerSaveFileAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All files (*.*)|*.*.
        /// </summary>
        public static string FileFilter {
            get {
                return ResourceManager.GetString("FileFilter", resourceCulture);
            }
        }
        
        public static string FileStillExists {
            get {
                return ResourceManager.GetString("FileStillExists", resourceCulture);
            }
        }
        
        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware.
        /// </summary>
        public static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The firmware file could not be loaded..
        /// </summary>
        public static string FirmwareFileCouldNotBeLoaded {
            get {
                return ResourceManager.GetString("FirmwareFileCouldNotBeLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update files (*.sf1;*.sf2)|*.sf1;*.sf2.
        /// </summary>
        public static string FirmwareUpdateFileExtentionFilter {
            get {
                return ResourceManager.GetString("FirmwareUpdateFileExtentionFilter", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateFound {
            get {
                return ResourceManager.GetString("FirmwareUpdateFound", resourceCulture);
            }
        }
        
        public static string FirmwareVersion {
            get {
                return ResourceManager.GetString("FirmwareVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directory:.
        /// </summary>
        public static string FolderBrowserDirectoryLabel {
            get {
                return ResourceManager.GetString("FolderBrowserDirectoryLabel", resourceCulture);
            }
        }
        
        public static string FormatSelectionError {
            get {
                return ResourceManager.GetString("FormatSelectionError", resourceCulture);
            }
        }
        
        public static string FormatStringUpdateFound {
            get {
                return ResourceManager.GetString("FormatStringUpdateFound", resourceCulture);
            }
        }
        
        public static string FrmtConcatenate {
            get {
                return ResourceManager.GetString("FrmtConcatenate", resourceCulture);
            }
        }
        
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string GearboxDamagedTooth {
            get {
                return ResourceManager.GetString("GearboxDamagedTooth", resourceCulture);
            }
        }
        
        public static string GearboxGeneric {
            get {
                return ResourceManager.GetString("GearboxGeneric", resourceCulture);
            }
        }
        
        public static string GearboxHuntingTooth {
            get {
                return ResourceManager.GetString("GearboxHuntingTooth", resourceCulture);
            }
        }
        
        public static string GearboxMisalignment {
            get {
                return ResourceManager.GetString("GearboxMisalignment", resourceCulture);
            }
        }
        
        public static string GearboxMissingTooth {
            get {
                return ResourceManager.GetString("GearboxMissingTooth", resourceCulture);
            }
        }
        
        public static string GearProblemBrokenTooth {
            get {
                return ResourceManager.GetString("GearProblemBrokenTooth", resourceCulture);
            }
        }
        
        public static string GearProblemDistributedWear {
            get {
                return ResourceManager.GetString("GearProblemDistributedWear", resourceCulture);
            }
        }
        
        public static string GearProblemGeneric {
            get {
                return ResourceManager.GetString("GearProblemGeneric", resourceCulture);
            }
        }
        
        public static string GearProblemLocalWear {
            get {
                return ResourceManager.GetString("GearProblemLocalWear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General settings.
        /// </summary>
        public static string GeneralSettings {
            get {
                return ResourceManager.GetString("GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic settings.
        /// </summary>
        public static string Grundeinstellungen {
            get {
                return ResourceManager.GetString("Grundeinstellungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add bearing.
        /// </summary>
        public static string HintAddBearing {
            get {
                return ResourceManager.GetString("HintAddBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add manufacturer.
        /// </summary>
        public static string HintAddManufacturer {
            get {
                return ResourceManager.GetString("HintAddManufacturer", resourceCulture);
            }
        }
        
        public static string HintAddSensor {
            get {
                return ResourceManager.GetString("HintAddSensor", resourceCulture);
            }
        }
        
        public static string HintApplicationFirstStart {
            get {
                return ResourceManager.GetString("HintApplicationFirstStart", resourceCulture);
            }
        }
        
        public static string HintApplicationFirstStartSULight {
            get {
                return ResourceManager.GetString("HintApplicationFirstStartSULight", resourceCulture);
            }
        }
        
        public static string HintAutoImportMainWindow {
            get {
                return ResourceManager.GetString("HintAutoImportMainWindow", resourceCulture);
            }
        }
        
        public static string HintAxesSettings {
            get {
                return ResourceManager.GetString("HintAxesSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bearing is a favourite.
        /// </summary>
        public static string HintBearingIsFavorite {
            get {
                return ResourceManager.GetString("HintBearingIsFavorite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bearing cannot be edited.
        /// </summary>
        public static string HintBearingLocked {
            get {
                return ResourceManager.GetString("HintBearingLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bearing can be edited.
        /// </summary>
        public static string HintBearingUnlocked {
            get {
                return ResourceManager.GetString("HintBearingUnlocked", resourceCulture);
            }
        }
        
        public static string HintCalculateSpectrum {
            get {
                return ResourceManager.GetString("HintCalculateSpectrum", resourceCulture);
            }
        }
        
        public static string HintCancel {
            get {
                return ResourceManager.GetString("HintCancel", resourceCulture);
            }
        }
        
        public static string HintCannotSendKonfigurationToSmallerFirmware {
            get {
                return ResourceManager.GetString("HintCannotSendKonfigurationToSmallerFirmware", resourceCulture);
            }
        }
        
        public static string HintChooseConnection {
            get {
                return ResourceManager.GetString("HintChooseConnection", resourceCulture);
            }
        }
        
        public static string HintCommunicationBoardRevisionNotMatching {
            get {
                return ResourceManager.GetString("HintCommunicationBoardRevisionNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication downgrade: {0} {1}.
        /// </summary>
        public static string HintCommunicationDowngrade {
            get {
                return ResourceManager.GetString("HintCommunicationDowngrade", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareCompareResultOk {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareCompareResultOk", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareCompareResultOkDatabseVersionsAreDifferent {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareCompareResultOkDatabseVersionsAreDifferent", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareCompareResultOkDatabseVersionsAreEqual {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareCompareResultOkDatabseVersionsAreEqual", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateInformation {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateInformation", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateProcedure {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateProcedure", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateRequiresHigherFirmware {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateRequiresHigherFirmware", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateRequiresLowerFirmware {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateRequiresLowerFirmware", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateTransferredSendedBytes {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateTransferredSendedBytes", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateTransferStart {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateTransferStart", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareUpdateVerifyUpdate {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareUpdateVerifyUpdate", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareWarning {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareWarning", resourceCulture);
            }
        }
        
        public static string HintCommunicationFirmwareWarningDataLoss {
            get {
                return ResourceManager.GetString("HintCommunicationFirmwareWarningDataLoss", resourceCulture);
            }
        }
        
        public static string HintCommunicationHardwareNotDetectable {
            get {
                return ResourceManager.GetString("HintCommunicationHardwareNotDetectable", resourceCulture);
            }
        }
        
        public static string HintCommunicationHardwareNotMatching {
            get {
                return ResourceManager.GetString("HintCommunicationHardwareNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication identical: {0}.
        /// </summary>
        public static string HintCommunicationIdentical {
            get {
                return ResourceManager.GetString("HintCommunicationIdentical", resourceCulture);
            }
        }
        
        public static string HintCommunicationNotDefinedFirmwareCompareResult {
            get {
                return ResourceManager.GetString("HintCommunicationNotDefinedFirmwareCompareResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication no update path: {0}.
        /// </summary>
        public static string HintCommunicationNoUpdatePath {
            get {
                return ResourceManager.GetString("HintCommunicationNoUpdatePath", resourceCulture);
            }
        }
        
        public static string HintCommunicationProgressUpdateDataAlarmstate {
            get {
                return ResourceManager.GetString("HintCommunicationProgressUpdateDataAlarmstate", resourceCulture);
            }
        }
        
        public static string HintCommunicationProgressWriteConfiguration {
            get {
                return ResourceManager.GetString("HintCommunicationProgressWriteConfiguration", resourceCulture);
            }
        }
        
        public static string HintCommunicationProgressWriteMeasurementData {
            get {
                return ResourceManager.GetString("HintCommunicationProgressWriteMeasurementData", resourceCulture);
            }
        }
        
        public static string HintCommunicationProgressWriteTrendData {
            get {
                return ResourceManager.GetString("HintCommunicationProgressWriteTrendData", resourceCulture);
            }
        }
        
        public static string HintCommunicationSoftwareVersionHigherThanRequired {
            get {
                return ResourceManager.GetString("HintCommunicationSoftwareVersionHigherThanRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication software version lower than required: {0}.
        /// </summary>
        public static string HintCommunicationSoftwareVersionLowerThanRequired {
            get {
                return ResourceManager.GetString("HintCommunicationSoftwareVersionLowerThanRequired", resourceCulture);
            }
        }
        
        public static string HintCommunicationStartFirmware {
            get {
                return ResourceManager.GetString("HintCommunicationStartFirmware", resourceCulture);
            }
        }
        
        public static string HintCommunicationStartRescueSystem {
            get {
                return ResourceManager.GetString("HintCommunicationStartRescueSystem", resourceCulture);
            }
        }
        
        public static string HintCommunicationUnknownFirmware {
            get {
                return ResourceManager.GetString("HintCommunicationUnknownFirmware", resourceCulture);
            }
        }
        
        public static string HintCommunicationVersionLowerThanFallback {
            get {
                return ResourceManager.GetString("HintCommunicationVersionLowerThanFallback", resourceCulture);
            }
        }
        
        public static string HintComponentContactCustomerSupportMail {
            get {
                return ResourceManager.GetString("HintComponentContactCustomerSupportMail", resourceCulture);
            }
        }
        
        public static string HintComponentContactInfoMail {
            get {
                return ResourceManager.GetString("HintComponentContactInfoMail", resourceCulture);
            }
        }
        
        public static string HintComponentPublisherInfoUrl {
            get {
                return ResourceManager.GetString("HintComponentPublisherInfoUrl", resourceCulture);
            }
        }
        
        public static string HintConfigurationSendExternalOutputsZoMultipleDevices {
            get {
                return ResourceManager.GetString("HintConfigurationSendExternalOutputsZoMultipleDevices", resourceCulture);
            }
        }
        
        public static string HintConvertedButNoAlarmsAvailable {
            get {
                return ResourceManager.GetString("HintConvertedButNoAlarmsAvailable", resourceCulture);
            }
        }
        
        public static string HintConvertedButNoAlarmsYet {
            get {
                return ResourceManager.GetString("HintConvertedButNoAlarmsYet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy bearing.
        /// </summary>
        public static string HintCopyBearing {
            get {
                return ResourceManager.GetString("HintCopyBearing", resourceCulture);
            }
        }
        
        public static string HintDataFullyConverted {
            get {
                return ResourceManager.GetString("HintDataFullyConverted", resourceCulture);
            }
        }
        
        public static string HintDataNotConvertedYet {
            get {
                return ResourceManager.GetString("HintDataNotConvertedYet", resourceCulture);
            }
        }
        
        public static string HintDataNotConvertedYetNoAlarms {
            get {
                return ResourceManager.GetString("HintDataNotConvertedYetNoAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete bearing.
        /// </summary>
        public static string HintDeleteBearing {
            get {
                return ResourceManager.GetString("HintDeleteBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete manufacturer.
        /// </summary>
        public static string HintDeleteManufacturer {
            get {
                return ResourceManager.GetString("HintDeleteManufacturer", resourceCulture);
            }
        }
        
        public static string HintDeselectAllSensors {
            get {
                return ResourceManager.GetString("HintDeselectAllSensors", resourceCulture);
            }
        }
        
        public static string HintDifferentiation {
            get {
                return ResourceManager.GetString("HintDifferentiation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A bearing with this name exists already..
        /// </summary>
        public static string HintDuplicateBearingName {
            get {
                return ResourceManager.GetString("HintDuplicateBearingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit bearing.
        /// </summary>
        public static string HintEditBearing {
            get {
                return ResourceManager.GetString("HintEditBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit manufacturer.
        /// </summary>
        public static string HintEditManufacturer {
            get {
                return ResourceManager.GetString("HintEditManufacturer", resourceCulture);
            }
        }
        
        public static string HintEmailImport {
            get {
                return ResourceManager.GetString("HintEmailImport", resourceCulture);
            }
        }
        
        public static string HintEmptyDataFolder {
            get {
                return ResourceManager.GetString("HintEmptyDataFolder", resourceCulture);
            }
        }
        
        public static string HintExportMeasurementData {
            get {
                return ResourceManager.GetString("HintExportMeasurementData", resourceCulture);
            }
        }
        
        public static string HintExportMeasurementDatasExported {
            get {
                return ResourceManager.GetString("HintExportMeasurementDatasExported", resourceCulture);
            }
        }
        
        public static string HintExportMeasurementDatasExportedLessDataAsUserSelect {
            get {
                return ResourceManager.GetString("HintExportMeasurementDatasExportedLessDataAsUserSelect", resourceCulture);
            }
        }
        
        public static string HintExportMeasurementDatasExportedMoreDataAsUserSelect {
            get {
                return ResourceManager.GetString("HintExportMeasurementDatasExportedMoreDataAsUserSelect", resourceCulture);
            }
        }
        
        public static string HintExportTextData {
            get {
                return ResourceManager.GetString("HintExportTextData", resourceCulture);
            }
        }
        
        public static string HintFirmwareBrowserCache {
            get {
                return ResourceManager.GetString("HintFirmwareBrowserCache", resourceCulture);
            }
        }
        
        public static string HintFolderMustBeOnLocaDrive {
            get {
                return ResourceManager.GetString("HintFolderMustBeOnLocaDrive", resourceCulture);
            }
        }
        
        public static string HintHelp {
            get {
                return ResourceManager.GetString("HintHelp", resourceCulture);
            }
        }
        
        public static string HintImportOfData {
            get {
                return ResourceManager.GetString("HintImportOfData", resourceCulture);
            }
        }
        
        public static string HintIncompatibleConfiguration {
            get {
                return ResourceManager.GetString("HintIncompatibleConfiguration", resourceCulture);
            }
        }
        
        public static string HintIncompatibleModuleConfiguration {
            get {
                return ResourceManager.GetString("HintIncompatibleModuleConfiguration", resourceCulture);
            }
        }
        
        public static string HintIntegration {
            get {
                return ResourceManager.GetString("HintIntegration", resourceCulture);
            }
        }
        
        public static string HintInvertSensorSelektion {
            get {
                return ResourceManager.GetString("HintInvertSensorSelektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invert selection.
        /// </summary>
        public static string HintInvertTrends {
            get {
                return ResourceManager.GetString("HintInvertTrends", resourceCulture);
            }
        }
        
        public static string HintManualAddSensorDescription {
            get {
                return ResourceManager.GetString("HintManualAddSensorDescription", resourceCulture);
            }
        }
        
        public static string HintMoreTurningSpeedOptions {
            get {
                return ResourceManager.GetString("HintMoreTurningSpeedOptions", resourceCulture);
            }
        }
        
        public static string HintNewFolder {
            get {
                return ResourceManager.GetString("HintNewFolder", resourceCulture);
            }
        }
    }
}
