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
    }
}
