namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Add sensor manually.
        /// </summary>
        public static string AddSensorManually {
            get {
                return ResourceManager.GetString("AddSensorManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The application has to be terminated because of an unexpected error..
        /// </summary>
        public static string ApplicationTerminating {
            get {
                return ResourceManager.GetString("ApplicationTerminating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the database backup?.
        /// </summary>
        public static string AskDeleteBackup {
            get {
                return ResourceManager.GetString("AskDeleteBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A database backup was found. Do you want to restore it?.
        /// </summary>
        public static string AskRestoreBackup {
            get {
                return ResourceManager.GetString("AskRestoreBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication on the device failed..
        /// </summary>
        public static string AuthenticationOnDeviceFailed {
            get {
                return ResourceManager.GetString("AuthenticationOnDeviceFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available updates.
        /// </summary>
        public static string AvailableUpdates {
            get {
                return ResourceManager.GetString("AvailableUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse to sensor.
        /// </summary>
        public static string BrowseToSensor {
            get {
                return ResourceManager.GetString("BrowseToSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caution.
        /// </summary>
        public static string CaptionCaution {
            get {
                return ResourceManager.GetString("CaptionCaution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not applicable.
        /// </summary>
        public static string CaptionCommunicationActionNotApplicable {
            get {
                return ResourceManager.GetString("CaptionCommunicationActionNotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not successful.
        /// </summary>
        public static string CaptionCommunicationActionNotSuccessful {
            get {
                return ResourceManager.GetString("CaptionCommunicationActionNotSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successful.
        /// </summary>
        public static string CaptionCommunicationActionSuccessfully {
            get {
                return ResourceManager.GetString("CaptionCommunicationActionSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the firmware file to send to the sensors..
        /// </summary>
        public static string CaptionCommunicationDescriptionStep3UpdateFirmware {
            get {
                return ResourceManager.GetString("CaptionCommunicationDescriptionStep3UpdateFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load data.
        /// </summary>
        public static string CaptionCommunicationLoadDataTitle {
            get {
                return ResourceManager.GetString("CaptionCommunicationLoadDataTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication.
        /// </summary>
        public static string CaptionCommunicationSettings {
            get {
                return ResourceManager.GetString("CaptionCommunicationSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send firmware.
        /// </summary>
        public static string CaptionCommunicationUpdateFirmware {
            get {
                return ResourceManager.GetString("CaptionCommunicationUpdateFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default directories.
        /// </summary>
        public static string CaptionDefaultDirectories {
            get {
                return ResourceManager.GetString("CaptionDefaultDirectories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default directories.
        /// </summary>
        public static string CaptionDefaultDirectoriesSULight {
            get {
                return ResourceManager.GetString("CaptionDefaultDirectoriesSULight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete backup.
        /// </summary>
        public static string CaptionDeleteBackup {
            get {
                return ResourceManager.GetString("CaptionDeleteBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete report template.
        /// </summary>
        public static string CaptionDeleteReportTemplate {
            get {
                return ResourceManager.GetString("CaptionDeleteReportTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export measurement data.
        /// </summary>
        public static string CaptionExportMeasurementData {
            get {
                return ResourceManager.GetString("CaptionExportMeasurementData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting {0} of {1}.
        /// </summary>
        public static string CaptionExportingProgress {
            get {
                return ResourceManager.GetString("CaptionExportingProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing {0} of {1}.
        /// </summary>
        public static string CaptionImportingProgress {
            get {
                return ResourceManager.GetString("CaptionImportingProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating report.
        /// </summary>
        public static string CaptionReportCreateProgress {
            get {
                return ResourceManager.GetString("CaptionReportCreateProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating reports.
        /// </summary>
        public static string CaptionReportCreateProgressDescription {
            get {
                return ResourceManager.GetString("CaptionReportCreateProgressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore backup.
        /// </summary>
        public static string CaptionRestoreBackup {
            get {
                return ResourceManager.GetString("CaptionRestoreBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communicator.
        /// </summary>
        public static string Communicator {
            get {
                return ResourceManager.GetString("Communicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value must not be empty..
        /// </summary>
        public static string ErrorServiceCommandCannotBeNull {
            get {
                return ResourceManager.GetString("ErrorServiceCommandCannotBeNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse to sensor.
        /// </summary>
        public static string SsResultPageBrowseToSensorTitle {
            get {
                return ResourceManager.GetString("SsResultPageBrowseToSensorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure sensor.
        /// </summary>
        public static string SsResultPageConfigureSensorTitle {
            get {
                return ResourceManager.GetString("SsResultPageConfigureSensorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load configuration.
        /// </summary>
        public static string SsResultPageLoadConfigurationTitle {
            get {
                return ResourceManager.GetString("SsResultPageLoadConfigurationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send firmware.
        /// </summary>
        public static string SsResultPageSendFirmwareTitle {
            get {
                return ResourceManager.GetString("SsResultPageSendFirmwareTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The sensor was configured..
        /// </summary>
        public static string UcSmartUtilityResultSuccessConfigureSensor {
            get {
                return ResourceManager.GetString("UcSmartUtilityResultSuccessConfigureSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The firmware was sent..
        /// </summary>
        public static string UcSmartUtilityResultSuccessFirmwareSending {
            get {
                return ResourceManager.GetString("UcSmartUtilityResultSuccessFirmwareSending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration was loaded..
        /// </summary>
        public static string UcSmartUtilityResultSuccessLoadConfiguration {
            get {
                return ResourceManager.GetString("UcSmartUtilityResultSuccessLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canceled by the user..
        /// </summary>
        public static string CanceledByUser {
            get {
                return ResourceManager.GetString("CanceledByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving data.
        /// </summary>
        public static string CaptionCommunicationSaveData {
            get {
                return ResourceManager.GetString("CaptionCommunicationSaveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication with {0} sensors.
        /// </summary>
        public static string CaptionCommunicationOverAllFormatStartTitle {
            get {
                return ResourceManager.GetString("CaptionCommunicationOverAllFormatStartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} of {1} sensors finished.
        /// </summary>
        public static string CaptionCommunicationOverAllFormatTitle {
            get {
                return ResourceManager.GetString("CaptionCommunicationOverAllFormatTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel {0} cannot be patched..
        /// </summary>
        public static string CantPatchChannel {
            get {
                return ResourceManager.GetString("CantPatchChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aborting {0}.
        /// </summary>
        public static string Aborting {
            get {
                return ResourceManager.GetString("Aborting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string CaptionCreateDate {
            get {
                return ResourceManager.GetString("CaptionCreateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changed.
        /// </summary>
        public static string CaptionChangeDate {
            get {
                return ResourceManager.GetString("CaptionChangeDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        public static string CaptionLogbookMessage {
            get {
                return ResourceManager.GetString("CaptionLogbookMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge alarm.
        /// </summary>
        public static string AcknowledgeAlarm {
            get {
                return ResourceManager.GetString("AcknowledgeAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        public static string Alarm {
            get {
                return ResourceManager.GetString("Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        public static string Alarms {
            get {
                return ResourceManager.GetString("Alarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alias.
        /// </summary>
        public static string Alias {
            get {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned devices.
        /// </summary>
        public static string AssignedDevices {
            get {
                return ResourceManager.GetString("AssignedDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto.
        /// </summary>
        public static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axis bounds.
        /// </summary>
        public static string AxisBounds {
            get {
                return ResourceManager.GetString("AxisBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axis scale.
        /// </summary>
        public static string AxisScale {
            get {
                return ResourceManager.GetString("AxisScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy of {0}.
        /// </summary>
        public static string BearingCopyOf {
            get {
                return ResourceManager.GetString("BearingCopyOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate.
        /// </summary>
        public static string ButtonCalculate {
            get {
                return ResourceManager.GetString("ButtonCalculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrate once.
        /// </summary>
        public static string ButtonIntegrate1x {
            get {
                return ResourceManager.GetString("ButtonIntegrate1x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrate twice.
        /// </summary>
        public static string ButtonIntegrate2x {
            get {
                return ResourceManager.GetString("ButtonIntegrate2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency spectrum.
        /// </summary>
        public static string CaptionFrequencySpectrum {
            get {
                return ResourceManager.GetString("CaptionFrequencySpectrum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration.
        /// </summary>
        public static string CaptionIntegration {
            get {
                return ResourceManager.GetString("CaptionIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order analysis.
        /// </summary>
        public static string CaptionOrderTitle {
            get {
                return ResourceManager.GetString("CaptionOrderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orders.
        /// </summary>
        public static string CaptionOrders {
            get {
                return ResourceManager.GetString("CaptionOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cache size.
        /// </summary>
        public static string CacheSize {
            get {
                return ResourceManager.GetString("CacheSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cache time signals.
        /// </summary>
        public static string CacheTimesignals {
            get {
                return ResourceManager.GetString("CacheTimesignals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caching.
        /// </summary>
        public static string CachingOptions {
            get {
                return ResourceManager.GetString("CachingOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add bearing.
        /// </summary>
        public static string CaptionAddBearing {
            get {
                return ResourceManager.GetString("CaptionAddBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All bearings.
        /// </summary>
        public static string CaptionAllBearings {
            get {
                return ResourceManager.GetString("CaptionAllBearings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy bearing.
        /// </summary>
        public static string CaptionCopyBearing {
            get {
                return ResourceManager.GetString("CaptionCopyBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit bearing.
        /// </summary>
        public static string CaptionEditBearing {
            get {
                return ResourceManager.GetString("CaptionEditBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favourite bearings.
        /// </summary>
        public static string CaptionFavouriteBearings {
            get {
                return ResourceManager.GetString("CaptionFavouriteBearings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to favourites.
        /// </summary>
        public static string CaptionAddFavouriteBearingFrequency {
            get {
                return ResourceManager.GetString("CaptionAddFavouriteBearingFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove from favourites.
        /// </summary>
        public static string CaptionRemoveFavouriteBearingFrequency {
            get {
                return ResourceManager.GetString("CaptionRemoveFavouriteBearingFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add manufacturer.
        /// </summary>
        public static string CaptionAddManufacturer {
            get {
                return ResourceManager.GetString("CaptionAddManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing manufacturer.
        /// </summary>
        public static string CaptionBearingManufacturer {
            get {
                return ResourceManager.GetString("CaptionBearingManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete manufacturer.
        /// </summary>
        public static string CaptionDeleteManufacturer {
            get {
                return ResourceManager.GetString("CaptionDeleteManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit manufacturer.
        /// </summary>
        public static string CaptionEditManufacturer {
            get {
                return ResourceManager.GetString("CaptionEditManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer name.
        /// </summary>
        public static string CaptionManufacturerName {
            get {
                return ResourceManager.GetString("CaptionManufacturerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional channel.
        /// </summary>
        public static string CaptionAdditionalChannel {
            get {
                return ResourceManager.GetString("CaptionAdditionalChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All manufacturers.
        /// </summary>
        public static string CaptionAllManufacturers {
            get {
                return ResourceManager.GetString("CaptionAllManufacturers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing.
        /// </summary>
        public static string CaptionBearingName {
            get {
                return ResourceManager.GetString("CaptionBearingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normalized frequencies.
        /// </summary>
        public static string CaptionNormalizedFrequencies {
            get {
                return ResourceManager.GetString("CaptionNormalizedFrequencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequencies as orders of the turning frequency.
        /// </summary>
        public static string CaptionKinematicFrequencyUnit {
            get {
                return ResourceManager.GetString("CaptionKinematicFrequencyUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value.
        /// </summary>
        public static string CaptionCharacValueName {
            get {
                return ResourceManager.GetString("CaptionCharacValueName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string CaptionComponentApplicationVersion {
            get {
                return ResourceManager.GetString("CaptionComponentApplicationVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Publisher.
        /// </summary>
        public static string CaptionComponentPublisherInfoName {
            get {
                return ResourceManager.GetString("CaptionComponentPublisherInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web site.
        /// </summary>
        public static string CaptionComponentPublisherInfoUrl {
            get {
                return ResourceManager.GetString("CaptionComponentPublisherInfoUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string ActionComponentPublisherInfoUrl {
            get {
                return ResourceManager.GetString("ActionComponentPublisherInfoUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        public static string CaptionComponentContactInfo {
            get {
                return ResourceManager.GetString("CaptionComponentContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string CaptionComponentContactInfoPhone {
            get {
                return ResourceManager.GetString("CaptionComponentContactInfoPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string CaptionComponentContactInfoPhoneNumber {
            get {
                return ResourceManager.GetString("CaptionComponentContactInfoPhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail.
        /// </summary>
        public static string CaptionComponentContactInfoMail {
            get {
                return ResourceManager.GetString("CaptionComponentContactInfoMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string CaptionComponentContactInfoMailAddress {
            get {
                return ResourceManager.GetString("CaptionComponentContactInfoMailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer support.
        /// </summary>
        public static string CaptionComponentContactCustomerSupport {
            get {
                return ResourceManager.GetString("CaptionComponentContactCustomerSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string CaptionComponentContactCustomerSupportMailAddress {
            get {
                return ResourceManager.GetString("CaptionComponentContactCustomerSupportMailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data to import in the selected time range..
        /// </summary>
        public static string CaptionNoDataToImport {
            get {
                return ResourceManager.GetString("CaptionNoDataToImport", resourceCulture);
            }
        }
    }
}
