namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {
        
        public static string default_configuration_iso10816_2hz_1khz_velocity {
          get {
            return ResourceManager.GetString("default_configuration_iso10816_2hz_1khz_velocity", resourceCulture);
          }
        }
        
        public static string default_configuration_load {
          get {
            return ResourceManager.GetString("default_configuration_load", resourceCulture);
          }
        }
        
        public static string default_configuration_meas_point_temperature {
          get {
            return ResourceManager.GetString("default_configuration_meas_point_temperature", resourceCulture);
          }
        }
        
        public static string default_configuration_meas_point_temperature_sensor {
          get {
            return ResourceManager.GetString("default_configuration_meas_point_temperature_sensor", resourceCulture);
          }
        }
        
        public static string default_configuration_measurement_config_demodulation_2kHz {
          get {
            return ResourceManager.GetString("default_configuration_measurement_config_demodulation_2kHz", resourceCulture);
          }
        }
        
        public static string default_configuration_measurement_config_digital_speed {
          get {
            return ResourceManager.GetString("default_configuration_measurement_config_digital_speed", resourceCulture);
          }
        }
        
        public static string default_configuration_measurement_config_job {
          get {
            return ResourceManager.GetString("default_configuration_measurement_config_job", resourceCulture);
          }
        }
        
        public static string default_configuration_measurement_config_raw_20kHz {
          get {
            return ResourceManager.GetString("default_configuration_measurement_config_raw_20kHz", resourceCulture);
          }
        }
        
        public static string default_configuration_measurement_config_velocity_1kHz {
          get {
            return ResourceManager.GetString("default_configuration_measurement_config_velocity_1kHz", resourceCulture);
          }
        }
        
        public static string default_configuration_output_config_1 {
          get {
            return ResourceManager.GetString("default_configuration_output_config_1", resourceCulture);
          }
        }
        
        public static string default_configuration_output_config_2 {
          get {
            return ResourceManager.GetString("default_configuration_output_config_2", resourceCulture);
          }
        }
        
        public static string default_configuration_output_config_3 {
          get {
            return ResourceManager.GetString("default_configuration_output_config_3", resourceCulture);
          }
        }
        
        public static string default_configuration_output_config_4 {
          get {
            return ResourceManager.GetString("default_configuration_output_config_4", resourceCulture);
          }
        }
        
        public static string default_configuration_overall_alarm_status {
          get {
            return ResourceManager.GetString("default_configuration_overall_alarm_status", resourceCulture);
          }
        }
        
        public static string default_configuration_peak_2_peak_acceleration_high_vibration_values {
          get {
            return ResourceManager.GetString("default_configuration_peak_2_peak_acceleration_high_vibration_values", resourceCulture);
          }
        }
        
        public static string default_configuration_periodic_value_acceleration_periodic_anomalies {
          get {
            return ResourceManager.GetString("default_configuration_periodic_value_acceleration_periodic_anomalies", resourceCulture);
          }
        }
        
        public static string default_configuration_periodic_value_demodulation_periodic_anomalies {
          get {
            return ResourceManager.GetString("default_configuration_periodic_value_demodulation_periodic_anomalies", resourceCulture);
          }
        }
        
        public static string default_configuration_rms_broadband_acceleration_overall_monitor {
          get {
            return ResourceManager.GetString("default_configuration_rms_broadband_acceleration_overall_monitor", resourceCulture);
          }
        }
        
        public static string default_configuration_rms_broadband_demodulation_overall_monitor {
          get {
            return ResourceManager.GetString("default_configuration_rms_broadband_demodulation_overall_monitor", resourceCulture);
          }
        }
        
        public static string default_configuration_speed_digital {
          get {
            return ResourceManager.GetString("default_configuration_speed_digital", resourceCulture);
          }
        }
        
        public static string default_configuration_speed_digital_1 {
          get {
            return ResourceManager.GetString("default_configuration_speed_digital_1", resourceCulture);
          }
        }
        
        public static string default_configuration_speed_digital_2 {
          get {
            return ResourceManager.GetString("default_configuration_speed_digital_2", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature {
          get {
            return ResourceManager.GetString("default_configuration_temperature", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_1 {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_1", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_2 {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_2", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_3 {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_3", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_4 {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_4", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_5 {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_5", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_6 {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_6", resourceCulture);
          }
        }
        
        public static string default_configuration_temperature_sensor_ambient {
          get {
            return ResourceManager.GetString("default_configuration_temperature_sensor_ambient", resourceCulture);
          }
        }
        
        public static string default_configuration_validator {
          get {
            return ResourceManager.GetString("default_configuration_validator", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_1 {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_1", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_1_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_1_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_1_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_1_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_1_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_1_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_2 {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_2", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_2_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_2_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_2_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_2_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_2_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_2_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_3 {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_3", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_3_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_3_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_3_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_3_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_3_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_3_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_4 {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_4", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_4_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_4_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_4_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_4_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_4_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_4_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_5 {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_5", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_5_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_5_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_5_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_5_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_5_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_5_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_6 {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_6", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_6_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_6_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_6_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_6_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_6_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_6_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_acceleration_10khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_acceleration_10khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_acceleration_20khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_acceleration_20khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_demodumation_2hHz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_demodumation_2hHz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_vibration_sensor_velocity_1khz_lowpass {
          get {
            return ResourceManager.GetString("default_configuration_vibration_sensor_velocity_1khz_lowpass", resourceCulture);
          }
        }
        
        public static string default_configuration_voltage {
          get {
            return ResourceManager.GetString("default_configuration_voltage", resourceCulture);
          }
        }
        
        public static string default_configuration_wellhausen_counts_anomalies {
          get {
            return ResourceManager.GetString("default_configuration_wellhausen_counts_anomalies", resourceCulture);
          }
        }
        
        public static string DefaultsWereSaved {
          get {
            return ResourceManager.GetString("DefaultsWereSaved", resourceCulture);
          }
        }
        
        public static string Del {
          get {
            return ResourceManager.GetString("Del", resourceCulture);
          }
        }
        
        public static string DeleteExternalConfiguration {
          get {
            return ResourceManager.GetString("DeleteExternalConfiguration", resourceCulture);
          }
        }
        
        public static string DeleteExternalOutput {
          get {
            return ResourceManager.GetString("DeleteExternalOutput", resourceCulture);
          }
        }
        
        public static string DeleteFolder {
          get {
            return ResourceManager.GetString("DeleteFolder", resourceCulture);
          }
        }
        
        public static string DeleteFolderHint {
          get {
            return ResourceManager.GetString("DeleteFolderHint", resourceCulture);
          }
        }
        
        public static string DeleteImportedEMailsButtonContent {
          get {
            return ResourceManager.GetString("DeleteImportedEMailsButtonContent", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting device.
        /// </summary>
        public static string DeletingDevice {
          get {
            return ResourceManager.GetString("DeletingDevice", resourceCulture);
          }
        }
        
        public static string DeselectAllSensors {
          get {
            return ResourceManager.GetString("DeselectAllSensors", resourceCulture);
          }
        }
        
        public static string DestinationMailboxFolderPathHeader {
          get {
            return ResourceManager.GetString("DestinationMailboxFolderPathHeader", resourceCulture);
          }
        }
        
        public static string Device {
          get {
            return ResourceManager.GetString("Device", resourceCulture);
          }
        }
        
        public static string DeviceName {
          get {
            return ResourceManager.GetString("DeviceName", resourceCulture);
          }
        }
        
        public static string DeviceRebooting {
          get {
            return ResourceManager.GetString("DeviceRebooting", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string Devices {
          get {
            return ResourceManager.GetString("Devices", resourceCulture);
          }
        }
        
        public static string DevicesToUpdate {
          get {
            return ResourceManager.GetString("DevicesToUpdate", resourceCulture);
          }
        }
        
        public static string DevicesWithMeasurementJobs {
          get {
            return ResourceManager.GetString("DevicesWithMeasurementJobs", resourceCulture);
          }
        }
        
        public static string DeviceType {
          get {
            return ResourceManager.GetString("DeviceType", resourceCulture);
          }
        }
        
        public static string DeviceType2 {
          get {
            return ResourceManager.GetString("DeviceType2", resourceCulture);
          }
        }
        
        public static string DeviceTypeCmRailway {
          get {
            return ResourceManager.GetString("DeviceTypeCmRailway", resourceCulture);
          }
        }
        
        public static string DeviceTypeRalmevikDx500 {
          get {
            return ResourceManager.GetString("DeviceTypeRalmevikDx500", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheck {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheck", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckQB1 {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckQB1", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckQB2 {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckQB2", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckQB3 {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckQB3", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckQB4 {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckQB4", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckQB5 {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckQB5", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckQB6 {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckQB6", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartCheckRR {
          get {
            return ResourceManager.GetString("DeviceTypeSmartCheckRR", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartGateway {
          get {
            return ResourceManager.GetString("DeviceTypeSmartGateway", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartMobile {
          get {
            return ResourceManager.GetString("DeviceTypeSmartMobile", resourceCulture);
          }
        }
        
        public static string DeviceTypeSmartOnline {
          get {
            return ResourceManager.GetString("DeviceTypeSmartOnline", resourceCulture);
          }
        }
        
        public static string DeviceTypeUndefined {
          get {
            return ResourceManager.GetString("DeviceTypeUndefined", resourceCulture);
          }
        }
        
        public static string DeviceUpdateValidationFailure {
          get {
            return ResourceManager.GetString("DeviceUpdateValidationFailure", resourceCulture);
          }
        }
        
        public static string DeviceUpdateValidationImpossible {
          get {
            return ResourceManager.GetString("DeviceUpdateValidationImpossible", resourceCulture);
          }
        }
        
        public static string DeviceUpdateValidationSuccess {
          get {
            return ResourceManager.GetString("DeviceUpdateValidationSuccess", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string DeviceView {
          get {
            return ResourceManager.GetString("DeviceView", resourceCulture);
          }
        }
        
        public static string DHCPClient {
          get {
            return ResourceManager.GetString("DHCPClient", resourceCulture);
          }
        }
        
        public static string DhcpClientWithHostname {
          get {
            return ResourceManager.GetString("DhcpClientWithHostname", resourceCulture);
          }
        }
        
        public static string DhcpMode {
          get {
            return ResourceManager.GetString("DhcpMode", resourceCulture);
          }
        }
        
        public static string DhcpServer {
          get {
            return ResourceManager.GetString("DhcpServer", resourceCulture);
          }
        }
        
        public static string DiagramCouldNotBeRendered {
          get {
            return ResourceManager.GetString("DiagramCouldNotBeRendered", resourceCulture);
          }
        }
        
        public static string DirectoryConfiguration {
          get {
            return ResourceManager.GetString("DirectoryConfiguration", resourceCulture);
          }
        }
        
        public static string DirectoryCreateQuestion {
          get {
            return ResourceManager.GetString("DirectoryCreateQuestion", resourceCulture);
          }
        }
        
        public static string DirectoryData {
          get {
            return ResourceManager.GetString("DirectoryData", resourceCulture);
          }
        }
        
        public static string DirectoryDeleteConformMessage {
          get {
            return ResourceManager.GetString("DirectoryDeleteConformMessage", resourceCulture);
          }
        }
        
        public static string DirectoryDeleteConformTitle {
          get {
            return ResourceManager.GetString("DirectoryDeleteConformTitle", resourceCulture);
          }
        }
        
        public static string DirectoryDeleteError {
          get {
            return ResourceManager.GetString("DirectoryDeleteError", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The directory {0} does not exist..
        /// </summary>
        public static string DirectoryDoesNotExist {
          get {
            return ResourceManager.GetString("DirectoryDoesNotExist", resourceCulture);
          }
        }
        
        public static string DirectoryDoesNotExistTitle {
          get {
            return ResourceManager.GetString("DirectoryDoesNotExistTitle", resourceCulture);
          }
        }
        
        public static string DirectoryHasInvalidCharacters {
          get {
            return ResourceManager.GetString("DirectoryHasInvalidCharacters", resourceCulture);
          }
        }
        
        public static string DirectorynameToLong {
          get {
            return ResourceManager.GetString("DirectorynameToLong", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directory no access rights: {0}.
        /// </summary>
        public static string DirectoryNoAccessRights {
          get {
            return ResourceManager.GetString("DirectoryNoAccessRights", resourceCulture);
          }
        }
        
        public static string DirectoryNotExistingAnymore {
          get {
            return ResourceManager.GetString("DirectoryNotExistingAnymore", resourceCulture);
          }
        }
        
        public static string DirectoryRenameError {
          get {
            return ResourceManager.GetString("DirectoryRenameError", resourceCulture);
          }
        }
        
        public static string DirectoryStillExists {
          get {
            return ResourceManager.GetString("DirectoryStillExists", resourceCulture);
          }
        }
        
        public static string DirectoryWithFilenameToLong {
          get {
            return ResourceManager.GetString("DirectoryWithFilenameToLong", resourceCulture);
          }
        }
        
        public static string DirectoryWriteRightWarningMessage {
          get {
            return ResourceManager.GetString("DirectoryWriteRightWarningMessage", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graphics information.
        /// </summary>
        public static string DirectXInfo {
          get {
            return ResourceManager.GetString("DirectXInfo", resourceCulture);
          }
        }
        
        public static string DisplayTypeDistribution3D {
          get {
            return ResourceManager.GetString("DisplayTypeDistribution3D", resourceCulture);
          }
        }
        
        public static string DisplayTypesMatrix {
          get {
            return ResourceManager.GetString("DisplayTypesMatrix", resourceCulture);
          }
        }
        
        public static string DisplayTypesMultipleYAxes {
          get {
            return ResourceManager.GetString("DisplayTypesMultipleYAxes", resourceCulture);
          }
        }
        
        public static string DisplayTypesOverlap {
          get {
            return ResourceManager.GetString("DisplayTypesOverlap", resourceCulture);
          }
        }
        
        public static string DisplayTypeSpectogram3D {
          get {
            return ResourceManager.GetString("DisplayTypeSpectogram3D", resourceCulture);
          }
        }
        
        public static string DisplayTypesSpectrogram {
          get {
            return ResourceManager.GetString("DisplayTypesSpectrogram", resourceCulture);
          }
        }
        
        public static string DisplayTypesStack {
          get {
            return ResourceManager.GetString("DisplayTypesStack", resourceCulture);
          }
        }
        
        public static string DisplayTypesWaterfall {
          get {
            return ResourceManager.GetString("DisplayTypesWaterfall", resourceCulture);
          }
        }
        
        public static string DisplayTypesWireframe {
          get {
            return ResourceManager.GetString("DisplayTypesWireframe", resourceCulture);
          }
        }
        
        public static string DoNotShowThisMessageAgain {
          get {
            return ResourceManager.GetString("DoNotShowThisMessageAgain", resourceCulture);
          }
        }
        
        public static string Dots {
          get {
            return ResourceManager.GetString("Dots", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you realy whant to delete question format string: {0}.
        /// </summary>
        public static string DoYouRealyWhantToDeleteQuestionFormatString {
          get {
            return ResourceManager.GetString("DoYouRealyWhantToDeleteQuestionFormatString", resourceCulture);
          }
        }
        
        public static string DoYouWantToOverrideTheExistingFile {
          get {
            return ResourceManager.GetString("DoYouWantToOverrideTheExistingFile", resourceCulture);
          }
        }
        
        public static string DragModeFree {
          get {
            return ResourceManager.GetString("DragModeFree", resourceCulture);
          }
        }
        
        public static string DragModeHundredths {
          get {
            return ResourceManager.GetString("DragModeHundredths", resourceCulture);
          }
        }
        
        public static string DragModeNearestPeak {
          get {
            return ResourceManager.GetString("DragModeNearestPeak", resourceCulture);
          }
        }
        
        public static string DragModeNearestSample {
          get {
            return ResourceManager.GetString("DragModeNearestSample", resourceCulture);
          }
        }
        
        public static string DragModeTenths {
          get {
            return ResourceManager.GetString("DragModeTenths", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name exists already..
        /// </summary>
        public static string DuplicateName {
          get {
            return ResourceManager.GetString("DuplicateName", resourceCulture);
          }
        }
        
        public static string DX500_utility_lightApplicationName {
          get {
            return ResourceManager.GetString("DX500_utility_lightApplicationName", resourceCulture);
          }
        }
        
        public static string DX500_utilityApplicationName {
          get {
            return ResourceManager.GetString("DX500_utilityApplicationName", resourceCulture);
          }
        }
        
        public static string EditDatabaseConnection {
          get {
            return ResourceManager.GetString("EditDatabaseConnection", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit plant tree.
        /// </summary>
        public static string EditPlantTree {
          get {
            return ResourceManager.GetString("EditPlantTree", resourceCulture);
          }
        }
        
        public static string ElectricExcentricRotor {
          get {
            return ResourceManager.GetString("ElectricExcentricRotor", resourceCulture);
          }
        }
        
        public static string ElectricGeneric {
          get {
            return ResourceManager.GetString("ElectricGeneric", resourceCulture);
          }
        }
        
        public static string ElectricLooseElectricConnection {
          get {
            return ResourceManager.GetString("ElectricLooseElectricConnection", resourceCulture);
          }
        }
        
        public static string ElectricLooseRotorBar {
          get {
            return ResourceManager.GetString("ElectricLooseRotorBar", resourceCulture);
          }
        }
        
        public static string ElectricRotorBarBroken {
          get {
            return ResourceManager.GetString("ElectricRotorBarBroken", resourceCulture);
          }
        }
        
        public static string ElectricStatorProblem {
          get {
            return ResourceManager.GetString("ElectricStatorProblem", resourceCulture);
          }
        }
        
        public static string ElectricWindingProblems {
          get {
            return ResourceManager.GetString("ElectricWindingProblems", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ....
        /// </summary>
        public static string Ellipsis {
          get {
            return ResourceManager.GetString("Ellipsis", resourceCulture);
          }
        }
        
        public static string EmailExportSelectDestMailboxFolderText {
          get {
            return ResourceManager.GetString("EmailExportSelectDestMailboxFolderText", resourceCulture);
          }
        }
        
        public static string EmailExportSelectSourceMailboxFolderText {
          get {
            return ResourceManager.GetString("EmailExportSelectSourceMailboxFolderText", resourceCulture);
          }
        }
        
        public static string EmailImportAutoHintText {
          get {
            return ResourceManager.GetString("EmailImportAutoHintText", resourceCulture);
          }
        }
        
        public static string EmailImportDescriptionText {
          get {
            return ResourceManager.GetString("EmailImportDescriptionText", resourceCulture);
          }
        }
        
        public static string EMailImportIntervalDescriptionText {
          get {
            return ResourceManager.GetString("EMailImportIntervalDescriptionText", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email import result: {0}.
        /// </summary>
        public static string EmailImportResult {
          get {
            return ResourceManager.GetString("EmailImportResult", resourceCulture);
          }
        }
        
        public static string EmailImportRuleDeleteButtonContent {
          get {
            return ResourceManager.GetString("EmailImportRuleDeleteButtonContent", resourceCulture);
          }
        }
        
        public static string EmailImportSelectSourceMailboxFolderText {
          get {
            return ResourceManager.GetString("EmailImportSelectSourceMailboxFolderText", resourceCulture);
          }
        }
        
        public static string EmailImportSettings {
          get {
            return ResourceManager.GetString("EmailImportSettings", resourceCulture);
          }
        }
        
        public static string EnterPassword {
          get {
            return ResourceManager.GetString("EnterPassword", resourceCulture);
          }
        }
        
        public static string EnumCharValError {
          get {
            return ResourceManager.GetString("EnumCharValError", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsAlert {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsAlert", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsDebug {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsDebug", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsError {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsError", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsFatal {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsFatal", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsInfo {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsInfo", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsNotice {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsNotice", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsTrace {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsTrace", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsVerbose {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsVerbose", resourceCulture);
          }
        }
        
        public static string EnumLoggerLevelsWarning {
          get {
            return ResourceManager.GetString("EnumLoggerLevelsWarning", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main alarm.
        /// </summary>
        public static string EnumMainAlarm {
          get {
            return ResourceManager.GetString("EnumMainAlarm", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No alarm.
        /// </summary>
        public static string EnumNoAlarm {
          get {
            return ResourceManager.GetString("EnumNoAlarm", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-alarm.
        /// </summary>
        public static string EnumPreAlarm {
          get {
            return ResourceManager.GetString("EnumPreAlarm", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Error {
          get {
            return ResourceManager.GetString("Error", resourceCulture);
          }
        }
        
        public static string ErrorBearingImportFileDoesNotExist {
          get {
            return ResourceManager.GetString("ErrorBearingImportFileDoesNotExist", resourceCulture);
          }
        }
        
        public static string ErrorCantCopyFiles {
          get {
            return ResourceManager.GetString("ErrorCantCopyFiles", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bearing name contains a character that is not allowed..
        /// </summary>
        public static string ErrorCharacterOfBearingName {
          get {
            return ResourceManager.GetString("ErrorCharacterOfBearingName", resourceCulture);
          }
        }
        
        public static string ErrorCharacterOfDeviceName {
          get {
            return ResourceManager.GetString("ErrorCharacterOfDeviceName", resourceCulture);
          }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The manufacturer name contains a character that is not allowed..
        /// </summary>
        public static string ErrorCharacterOfManufacturerName {
          get {
            return ResourceManager.GetString("ErrorCharacterOfManufacturerName", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationBaseMeasuringJob {
          get {
            return ResourceManager.GetString("ErrorCommunicationBaseMeasuringJob", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationConfigurationCantSendToDevice {
          get {
            return ResourceManager.GetString("ErrorCommunicationConfigurationCantSendToDevice", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationConfigurationCantSendToDeviceCreateNew {
          get {
            return ResourceManager.GetString("ErrorCommunicationConfigurationCantSendToDeviceCreateNew", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationConfigurationCantSendToProLinkDevice {
          get {
            return ResourceManager.GetString("ErrorCommunicationConfigurationCantSendToProLinkDevice", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationConfigurationCantSendToProLinkDeviceCreateNew {
          get {
            return ResourceManager.GetString("ErrorCommunicationConfigurationCantSendToProLinkDeviceCreateNew", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationDeviceMightBeInMaintenanceSystem {
          get {
            return ResourceManager.GetString("ErrorCommunicationDeviceMightBeInMaintenanceSystem", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationFirmwareNotFound {
          get {
            return ResourceManager.GetString("ErrorCommunicationFirmwareNotFound", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationIncompatibleVersions {
          get {
            return ResourceManager.GetString("ErrorCommunicationIncompatibleVersions", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationNoRescueSystem {
          get {
            return ResourceManager.GetString("ErrorCommunicationNoRescueSystem", resourceCulture);
          }
        }
        
        public static string ErrorCommunicationNoUpdatePathShort {
          get {
            return ResourceManager.GetString("ErrorCommunicationNoUpdatePathShort", resourceCulture);
          }
        }
        
        public static string ErrorConfigurationCantCreateConfinguration {
          get {
            return ResourceManager.GetString("ErrorConfigurationCantCreateConfinguration", resourceCulture);
          }
        }
        
        public static string ErrorConfigurationSendMatchModulesNotPossible {
          get {
            return ResourceManager.GetString("ErrorConfigurationSendMatchModulesNotPossible", resourceCulture);
          }
        }
    }
}
