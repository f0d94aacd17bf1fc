namespace ElsaFen.LibInternal.Globalization {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Nachschlagen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dr/KPI ähnelt.
        /// </summary>
        public static string ViewerDrKpi {
            get {
                return ResourceManager.GetString("ViewerDrKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DTect X1 ähnelt.
        /// </summary>
        public static string ViewerDTectX1 {
            get {
                return ResourceManager.GetString("ViewerDTectX1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Duration ähnelt.
        /// </summary>
        public static string ViewerDuration {
            get {
                return ResourceManager.GetString("ViewerDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Advice ähnelt.
        /// </summary>
        public static string ViewerEditAdvice {
            get {
                return ResourceManager.GetString("ViewerEditAdvice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Damage Severity ähnelt.
        /// </summary>
        public static string ViewerEditDamageSeverity {
            get {
                return ResourceManager.GetString("ViewerEditDamageSeverity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Favorite Bearing ähnelt.
        /// </summary>
        public static string ViewerEditFavoriteBearing {
            get {
                return ResourceManager.GetString("ViewerEditFavoriteBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Machine Status ähnelt.
        /// </summary>
        public static string ViewerEditMachineStatus {
            get {
                return ResourceManager.GetString("ViewerEditMachineStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RPM ähnelt.
        /// </summary>
        public static string ViewerEditRpm {
            get {
                return ResourceManager.GetString("ViewerEditRpm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Empty-Batterie ähnelt.
        /// </summary>
        public static string ViewerEmptyBattery {
            get {
                return ResourceManager.GetString("ViewerEmptyBattery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enable Signal Limitation ähnelt.
        /// </summary>
        public static string ViewerEnableSignalLimitation {
            get {
                return ResourceManager.GetString("ViewerEnableSignalLimitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error Code ähnelt.
        /// </summary>
        public static string ViewerErrorCode {
            get {
                return ResourceManager.GetString("ViewerErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Replaced ähnelt.
        /// </summary>
        public static string ViewerExchangeBearing {
            get {
                return ResourceManager.GetString("ViewerExchangeBearing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serviced ähnelt.
        /// </summary>
        public static string ViewerExchangeComponent {
            get {
                return ResourceManager.GetString("ViewerExchangeComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Expert Feedback ähnelt.
        /// </summary>
        public static string ViewerExpertFeedback {
            get {
                return ResourceManager.GetString("ViewerExpertFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Expert Feedback ähnelt.
        /// </summary>
        public static string ViewerExpertFeedbackTitle {
            get {
                return ResourceManager.GetString("ViewerExpertFeedbackTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Label ähnelt.
        /// </summary>
        public static string ViewerExpertLabelFilter {
            get {
                return ResourceManager.GetString("ViewerExpertLabelFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Expert Report ähnelt.
        /// </summary>
        public static string ViewerExpertReport {
            get {
                return ResourceManager.GetString("ViewerExpertReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Export ähnelt.
        /// </summary>
        public static string ViewerExport {
            get {
                return ResourceManager.GetString("ViewerExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bookmarks ähnelt.
        /// </summary>
        public static string ViewerExportBookmarks {
            get {
                return ResourceManager.GetString("ViewerExportBookmarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Expert Feedback ähnelt.
        /// </summary>
        public static string ViewerExportExpertFeedback {
            get {
                return ResourceManager.GetString("ViewerExportExpertFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Export as Image to Clipboard ähnelt.
        /// </summary>
        public static string ViewerExportPluginExportImageToClipboard {
            get {
                return ResourceManager.GetString("ViewerExportPluginExportImageToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CSV-File ähnelt.
        /// </summary>
        public static string ViewerExportPluginSaveCsv {
            get {
                return ResourceManager.GetString("ViewerExportPluginSaveCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Image-File ähnelt.
        /// </summary>
        public static string ViewerExportPluginSaveImage {
            get {
                return ResourceManager.GetString("ViewerExportPluginSaveImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RTF-File ähnelt.
        /// </summary>
        public static string ViewerExportPluginSaveRtf {
            get {
                return ResourceManager.GetString("ViewerExportPluginSaveRtf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string ViewerExportPredicate {
            get {
                return ResourceManager.GetString("ViewerExportPredicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sound-File ähnelt.
        /// </summary>
        public static string ViewerExportWaveFile {
            get {
                return ResourceManager.GetString("ViewerExportWaveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External ähnelt.
        /// </summary>
        public static string ViewerExternal {
            get {
                return ResourceManager.GetString("ViewerExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die This feature is not available due to missing configuration ähnelt.
        /// </summary>
        public static string ViewerFeatureNotAvailable {
            get {
                return ResourceManager.GetString("ViewerFeatureNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Saved Succcessfully ähnelt.
        /// </summary>
        public static string ViewerFeedbackCompletelySaved {
            get {
                return ResourceManager.GetString("ViewerFeedbackCompletelySaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feedback-History ähnelt.
        /// </summary>
        public static string ViewerFeedbackHistory {
            get {
                return ResourceManager.GetString("ViewerFeedbackHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feedback Type ähnelt.
        /// </summary>
        public static string ViewerFeedbackType {
            get {
                return ResourceManager.GetString("ViewerFeedbackType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filename not specified ähnelt.
        /// </summary>
        public static string ViewerFilenameNotSpecified {
            get {
                return ResourceManager.GetString("ViewerFilenameNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please fill the feedback box ähnelt.
        /// </summary>
        public static string ViewerFillFeedback {
            get {
                return ResourceManager.GetString("ViewerFillFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string ViewerFilter {
            get {
                return ResourceManager.GetString("ViewerFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Other Alarms ähnelt.
        /// </summary>
        public static string ViewerFilterOtherAlarms {
            get {
                return ResourceManager.GetString("ViewerFilterOtherAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tag ähnelt.
        /// </summary>
        public static string ViewerFilterTerm {
            get {
                return ResourceManager.GetString("ViewerFilterTerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time Signals ähnelt.
        /// </summary>
        public static string ViewerFilterTimesignals {
            get {
                return ResourceManager.GetString("ViewerFilterTimesignals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter-Tooltip ähnelt.
        /// </summary>
        public static string ViewerFilterTooltipp {
            get {
                return ResourceManager.GetString("ViewerFilterTooltipp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trends ähnelt.
        /// </summary>
        public static string ViewerFilterTrends {
            get {
                return ResourceManager.GetString("ViewerFilterTrends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Folder does not exist ähnelt.
        /// </summary>
        public static string ViewerFolderDoesNotExist {
            get {
                return ResourceManager.GetString("ViewerFolderDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Saving feedback not possible due to an server error. Please check your connection and your credentials ähnelt.
        /// </summary>
        public static string ViewerFormatBsdFeedbackFailure {
            get {
                return ResourceManager.GetString("ViewerFormatBsdFeedbackFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Frame ähnelt.
        /// </summary>
        public static string ViewerFrame {
            get {
                return ResourceManager.GetString("ViewerFrame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Frequency-Bands ähnelt.
        /// </summary>
        public static string ViewerFrequencyBands {
            get {
                return ResourceManager.GetString("ViewerFrequencyBands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ftfi&lt;1/2 ähnelt.
        /// </summary>
        public static string ViewerFtfILessThan1Half {
            get {
                return ResourceManager.GetString("ViewerFtfILessThan1Half", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ftfo&gt;1/2 ähnelt.
        /// </summary>
        public static string ViewerFtfOGreaterThan1Half {
            get {
                return ResourceManager.GetString("ViewerFtfOGreaterThan1Half", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ftfsi ähnelt.
        /// </summary>
        public static string ViewerFtfsi {
            get {
                return ResourceManager.GetString("ViewerFtfsi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ftfso ähnelt.
        /// </summary>
        public static string ViewerFtfso {
            get {
                return ResourceManager.GetString("ViewerFtfso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fullscreen ähnelt.
        /// </summary>
        public static string ViewerFullScreen {
            get {
                return ResourceManager.GetString("ViewerFullScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unzoom ähnelt.
        /// </summary>
        public static string ViewerFullUnzoom {
            get {
                return ResourceManager.GetString("ViewerFullUnzoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GearMesh ähnelt.
        /// </summary>
        public static string ViewerGearMesh {
            get {
                return ResourceManager.GetString("ViewerGearMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GearMesh: ähnelt.
        /// </summary>
        public static string ViewerGearMeshColon {
            get {
                return ResourceManager.GetString("ViewerGearMeshColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Broken Tooth ähnelt.
        /// </summary>
        public static string ViewerGearProblemBrokenTooth {
            get {
                return ResourceManager.GetString("ViewerGearProblemBrokenTooth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die distributed wear ähnelt.
        /// </summary>
        public static string ViewerGearProblemDistributedWear {
            get {
                return ResourceManager.GetString("ViewerGearProblemDistributedWear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The gears have general issues ähnelt.
        /// </summary>
        public static string ViewerGearProblemGeneric {
            get {
                return ResourceManager.GetString("ViewerGearProblemGeneric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die local wear on the pinion teeth ähnelt.
        /// </summary>
        public static string ViewerGearProblemLocalWear {
            get {
                return ResourceManager.GetString("ViewerGearProblemLocalWear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GearRatio: ähnelt.
        /// </summary>
        public static string ViewerGearRatioColon {
            get {
                return ResourceManager.GetString("ViewerGearRatioColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die General ähnelt.
        /// </summary>
        public static string ViewerGeneralStatus {
            get {
                return ResourceManager.GetString("ViewerGeneralStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not set ähnelt.
        /// </summary>
        public static string ViewerGenericUnset {
            get {
                return ResourceManager.GetString("ViewerGenericUnset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die GENUINE ähnelt.
        /// </summary>
        public static string ViewerGenuine {
            get {
                return ResourceManager.GetString("ViewerGenuine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Get highest Peaks for all visible Signals ähnelt.
        /// </summary>
        public static string ViewerGetHighestPeaksOfAllVisibleSignals {
            get {
                return ResourceManager.GetString("ViewerGetHighestPeaksOfAllVisibleSignals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Use Gradient ähnelt.
        /// </summary>
        public static string ViewerGradient {
            get {
                return ResourceManager.GetString("ViewerGradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Guide-Color ähnelt.
        /// </summary>
        public static string ViewerGuideColor {
            get {
                return ResourceManager.GetString("ViewerGuideColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Format für Harmonic ähnelt.
        /// </summary>
        public static string ViewerHarmonicFormat {
            get {
                return ResourceManager.GetString("ViewerHarmonicFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Harmonic-Frequency ähnelt.
        /// </summary>
        public static string ViewerHarmonicFrequency {
            get {
                return ResourceManager.GetString("ViewerHarmonicFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Harmonics ähnelt.
        /// </summary>
        public static string ViewerHarmonics {
            get {
                return ResourceManager.GetString("ViewerHarmonics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Harmonics: ähnelt.
        /// </summary>
        public static string ViewerHarmonicsColon {
            get {
                return ResourceManager.GetString("ViewerHarmonicsColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Harmonics with Sidebands ähnelt.
        /// </summary>
        public static string ViewerHarmonicsWithSidebands {
            get {
                return ResourceManager.GetString("ViewerHarmonicsWithSidebands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Harmonics with Sidebands: ähnelt.
        /// </summary>
        public static string ViewerHarmonicsWithSidebandsColon {
            get {
                return ResourceManager.GetString("ViewerHarmonicsWithSidebandsColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Help ähnelt.
        /// </summary>
        public static string ViewerHelpMenu {
            get {
                return ResourceManager.GetString("ViewerHelpMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die High ähnelt.
        /// </summary>
        public static string ViewerHigh {
            get {
                return ResourceManager.GetString("ViewerHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Highest Peaks ähnelt.
        /// </summary>
        public static string ViewerHighestPeaks {
            get {
                return ResourceManager.GetString("ViewerHighestPeaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Highest Peaks: ähnelt.
        /// </summary>
        public static string ViewerHighestPeaksColon {
            get {
                return ResourceManager.GetString("ViewerHighestPeaksColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Highpass Frequency ähnelt.
        /// </summary>
        public static string ViewerHighpassFrequency {
            get {
                return ResourceManager.GetString("ViewerHighpassFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset to defaults ähnelt.
        /// </summary>
        public static string ViewerHintResetToDefaults {
            get {
                return ResourceManager.GetString("ViewerHintResetToDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Histogram ähnelt.
        /// </summary>
        public static string ViewerHistogram {
            get {
                return ResourceManager.GetString("ViewerHistogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Horizontal Angle: ähnelt.
        /// </summary>
        public static string ViewerHorizontalAngleColon {
            get {
                return ResourceManager.GetString("ViewerHorizontalAngleColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HSB Analysis ähnelt.
        /// </summary>
        public static string ViewerHSBAnalysis {
            get {
                return ResourceManager.GetString("ViewerHSBAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hz ähnelt.
        /// </summary>
        public static string ViewerHz {
            get {
                return ResourceManager.GetString("ViewerHz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID ähnelt.
        /// </summary>
        public static string ViewerId {
            get {
                return ResourceManager.GetString("ViewerId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ignore Timestamps ähnelt.
        /// </summary>
        public static string ViewerIgnoreTimestamps {
            get {
                return ResourceManager.GetString("ViewerIgnoreTimestamps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Il/KPI ähnelt.
        /// </summary>
        public static string ViewerIlKpi {
            get {
                return ResourceManager.GetString("ViewerIlKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Import ähnelt.
        /// </summary>
        public static string ViewerImport {
            get {
                return ResourceManager.GetString("ViewerImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bookmarks ähnelt.
        /// </summary>
        public static string ViewerImportBookmarks {
            get {
                return ResourceManager.GetString("ViewerImportBookmarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Open subcription file ähnelt.
        /// </summary>
        public static string ViewerImportSubscriptionFile {
            get {
                return ResourceManager.GetString("ViewerImportSubscriptionFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TDMS-file ähnelt.
        /// </summary>
        public static string ViewerImportTdmsFile {
            get {
                return ResourceManager.GetString("ViewerImportTdmsFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Create Image of selected waveform with distribution diagrams (TimeToFreq or TimeToAmplitude) ähnelt.
        /// </summary>
        public static string ViewerInfoCreateDistributionDiagram {
            get {
                return ResourceManager.GetString("ViewerInfoCreateDistributionDiagram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information Bar ähnelt.
        /// </summary>
        public static string ViewerInformationBar {
            get {
                return ResourceManager.GetString("ViewerInformationBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information Bar Text color ähnelt.
        /// </summary>
        public static string ViewerInformationBarTextColor {
            get {
                return ResourceManager.GetString("ViewerInformationBarTextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Instance ähnelt.
        /// </summary>
        public static string ViewerInstance {
            get {
                return ResourceManager.GetString("ViewerInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Integration Settings ähnelt.
        /// </summary>
        public static string ViewerIntegationsForm {
            get {
                return ResourceManager.GetString("ViewerIntegationsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speed -&gt; Displacement ähnelt.
        /// </summary>
        public static string ViewerIntegrationOnce {
            get {
                return ResourceManager.GetString("ViewerIntegrationOnce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Acceleration -&gt; Displacement ähnelt.
        /// </summary>
        public static string ViewerIntegrationTwice {
            get {
                return ResourceManager.GetString("ViewerIntegrationTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Internal ähnelt.
        /// </summary>
        public static string ViewerInternalFeedback {
            get {
                return ResourceManager.GetString("ViewerInternalFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The filename contains following illegal characters: ähnelt.
        /// </summary>
        public static string ViewerInvalidCharactersInFilename {
            get {
                return ResourceManager.GetString("ViewerInvalidCharactersInFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Invert ähnelt.
        /// </summary>
        public static string ViewerInvert {
            get {
                return ResourceManager.GetString("ViewerInvert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IoTicket ähnelt.
        /// </summary>
        public static string ViewerIotTicket {
            get {
                return ResourceManager.GetString("ViewerIotTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IoTicket for 4 Devices ähnelt.
        /// </summary>
        public static string ViewerIotTicket4 {
            get {
                return ResourceManager.GetString("ViewerIotTicket4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ip/KPI ähnelt.
        /// </summary>
        public static string ViewerIpKpi {
            get {
                return ResourceManager.GetString("ViewerIpKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ir/KPI ähnelt.
        /// </summary>
        public static string ViewerIrKpi {
            get {
                return ResourceManager.GetString("ViewerIrKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Iso/KPI ähnelt.
        /// </summary>
        public static string ViewerIsoKpi {
            get {
                return ResourceManager.GetString("ViewerIsoKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Guid: ähnelt.
        /// </summary>
        public static string ViewerJobGuid {
            get {
                return ResourceManager.GetString("ViewerJobGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die A problem occured while trying to open the selected build. ähnelt.
        /// </summary>
        public static string ViewerJsonError {
            get {
                return ResourceManager.GetString("ViewerJsonError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kh/KPI ähnelt.
        /// </summary>
        public static string ViewerKhKpi {
            get {
                return ResourceManager.GetString("ViewerKhKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kl/KPI ähnelt.
        /// </summary>
        public static string ViewerKlKpi {
            get {
                return ResourceManager.GetString("ViewerKlKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kurtosis ähnelt.
        /// </summary>
        public static string ViewerKurtosis {
            get {
                return ResourceManager.GetString("ViewerKurtosis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Devices: ähnelt.
        /// </summary>
        public static string ViewerLabelDeviceTree {
            get {
                return ResourceManager.GetString("ViewerLabelDeviceTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Date to ähnelt.
        /// </summary>
        public static string ViewerLabelEndDate {
            get {
                return ResourceManager.GetString("ViewerLabelEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Label ähnelt.
        /// </summary>
        public static string ViewerLabelExpertFeedback {
            get {
                return ResourceManager.GetString("ViewerLabelExpertFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Additional Filter settabe in case f additional channel ähnelt.
        /// </summary>
        public static string ViewerLabelFilterWithAdditionalChannel {
            get {
                return ResourceManager.GetString("ViewerLabelFilterWithAdditionalChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No turning frequency: ähnelt.
        /// </summary>
        public static string ViewerLabelNoTurningFrequency {
            get {
                return ResourceManager.GetString("ViewerLabelNoTurningFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Date from ähnelt.
        /// </summary>
        public static string ViewerLabelStartDate {
            get {
                return ResourceManager.GetString("ViewerLabelStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Without Case ähnelt.
        /// </summary>
        public static string ViewerLabelWithoutCase {
            get {
                return ResourceManager.GetString("ViewerLabelWithoutCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Learning Phase ähnelt.
        /// </summary>
        public static string ViewerLearningPhase1 {
            get {
                return ResourceManager.GetString("ViewerLearningPhase1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Learning Phase
        ///Wait up to 1 min ähnelt.
        /// </summary>
        public static string ViewerLearningPhase2 {
            get {
                return ResourceManager.GetString("ViewerLearningPhase2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load Averaging Settings ähnelt.
        /// </summary>
        public static string ViewerLoadAveragingSettings {
            get {
                return ResourceManager.GetString("ViewerLoadAveragingSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Loading Asset: ähnelt.
        /// </summary>
        public static string ViewerLoadingAsset {
            get {
                return ResourceManager.GetString("ViewerLoadingAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load last record ähnelt.
        /// </summary>
        public static string ViewerLoadLastRecord {
            get {
                return ResourceManager.GetString("ViewerLoadLastRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load more results ähnelt.
        /// </summary>
        public static string ViewerLoadMoreResults {
            get {
                return ResourceManager.GetString("ViewerLoadMoreResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Load Options ähnelt.
        /// </summary>
        public static string ViewerLoadOptions {
            get {
                return ResourceManager.GetString("ViewerLoadOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login failed. Please try again ähnelt.
        /// </summary>
        public static string ViewerLoginFailure {
            get {
                return ResourceManager.GetString("ViewerLoginFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login now ähnelt.
        /// </summary>
        public static string ViewerLoginNow {
            get {
                return ResourceManager.GetString("ViewerLoginNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please provide your credentials to access the Bearing Damage- and Status API.
        ///This provides information about your subscription and the bearing evaluation feature. ähnelt.
        /// </summary>
        public static string ViewerLoginToBearingDatabaseText {
            get {
                return ResourceManager.GetString("ViewerLoginToBearingDatabaseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login to Bearing Solutions Database ähnelt.
        /// </summary>
        public static string ViewerLoginToBearingDatabaseTitle {
            get {
                return ResourceManager.GetString("ViewerLoginToBearingDatabaseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please provide your credentials to access the Bearing Damage- and Status API.
        ///This provides information about your subscription and the bearing evaluation feature. ähnelt.
        /// </summary>
        public static string ViewerLoginToBsdText {
            get {
                return ResourceManager.GetString("ViewerLoginToBsdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login to Bearing Solutions Database ähnelt.
        /// </summary>
        public static string ViewerLoginToBsdTitle {
            get {
                return ResourceManager.GetString("ViewerLoginToBsdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Loop Playback ähnelt.
        /// </summary>
        public static string ViewerLoopPlayback {
            get {
                return ResourceManager.GetString("ViewerLoopPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Low ähnelt.
        /// </summary>
        public static string ViewerLow {
            get {
                return ResourceManager.GetString("ViewerLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lower-Mid ähnelt.
        /// </summary>
        public static string ViewerLowerMid {
            get {
                return ResourceManager.GetString("ViewerLowerMid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Low-pass ähnelt.
        /// </summary>
        public static string ViewerLowPass {
            get {
                return ResourceManager.GetString("ViewerLowPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lubricator Outlet ähnelt.
        /// </summary>
        public static string ViewerLubricatorOutlet {
            get {
                return ResourceManager.GetString("ViewerLubricatorOutlet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Machine Status ähnelt.
        /// </summary>
        public static string ViewerMachineStatus {
            get {
                return ResourceManager.GetString("ViewerMachineStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Here are the available machine status. Double click to change, or drag an drop to filter. ähnelt.
        /// </summary>
        public static string ViewerMachineStatusDescription {
            get {
                return ResourceManager.GetString("ViewerMachineStatusDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mark Peaks ähnelt.
        /// </summary>
        public static string ViewerMarkPeaks {
            get {
                return ResourceManager.GetString("ViewerMarkPeaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Try if wider matrix display makes the data visible better ähnelt.
        /// </summary>
        public static string ViewerMatrixWide {
            get {
                return ResourceManager.GetString("ViewerMatrixWide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max: ähnelt.
        /// </summary>
        public static string ViewerMax {
            get {
                return ResourceManager.GetString("ViewerMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximo Authorization ähnelt.
        /// </summary>
        public static string ViewerMaximoAuthorization {
            get {
                return ResourceManager.GetString("ViewerMaximoAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hints on Authorization: Normally a Key and the KeySecret have to be provided with every HTTP request to the REST API. Using this form Key, KeySecret, and username and password will be stored in the Database Browser configuration file and will be automatically included with certain  requests.
        ///For Requests involvi [Rest de 144 äußere Zeichen] ähnelt.
        /// </summary>
        public static string ViewerMaximoInfo {
            get {
                return ResourceManager.GetString("ViewerMaximoInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximo Options ähnelt.
        /// </summary>
        public static string ViewerMaximoOptions {
            get {
                return ResourceManager.GetString("ViewerMaximoOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximo Server ähnelt.
        /// </summary>
        public static string ViewerMaximoServer {
            get {
                return ResourceManager.GetString("ViewerMaximoServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The template file could not be read. Please check your template settings or contact one of the support team ähnelt.
        /// </summary>
        public static string ViewerMaximoTemplateError {
            get {
                return ResourceManager.GetString("ViewerMaximoTemplateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum ähnelt.
        /// </summary>
        public static string ViewerMaximum {
            get {
                return ResourceManager.GetString("ViewerMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max in spektrum: ähnelt.
        /// </summary>
        public static string ViewerMaxInSpectrum {
            get {
                return ResourceManager.GetString("ViewerMaxInSpectrum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximo Ticket werde not created. ähnelt.
        /// </summary>
        public static string ViewerMaxmimoTicketNotCreated {
            get {
                return ResourceManager.GetString("ViewerMaxmimoTicketNotCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mean: ähnelt.
        /// </summary>
        public static string ViewerMean {
            get {
                return ResourceManager.GetString("ViewerMean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cursor: ähnelt.
        /// </summary>
        public static string ViewerMeasureCursor {
            get {
                return ResourceManager.GetString("ViewerMeasureCursor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Cursor-Values ähnelt.
        /// </summary>
        public static string ViewerMeasureCursorValues {
            get {
                return ResourceManager.GetString("ViewerMeasureCursorValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measured turning frequency: ähnelt.
        /// </summary>
        public static string ViewerMeasuredTurningFrequency {
            get {
                return ResourceManager.GetString("ViewerMeasuredTurningFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Data: ähnelt.
        /// </summary>
        public static string ViewerMeasurementData {
            get {
                return ResourceManager.GetString("ViewerMeasurementData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurement Hardware: ähnelt.
        /// </summary>
        public static string ViewerMeasurementHardware {
            get {
                return ResourceManager.GetString("ViewerMeasurementHardware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information: ähnelt.
        /// </summary>
        public static string ViewerMeasurementInformation {
            get {
                return ResourceManager.GetString("ViewerMeasurementInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Time: ähnelt.
        /// </summary>
        public static string ViewerMeasureTime {
            get {
                return ResourceManager.GetString("ViewerMeasureTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measuring Point: ähnelt.
        /// </summary>
        public static string ViewerMeasuringPoint {
            get {
                return ResourceManager.GetString("ViewerMeasuringPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measuring Points: ähnelt.
        /// </summary>
        public static string ViewerMeasuringPoints {
            get {
                return ResourceManager.GetString("ViewerMeasuringPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Factory Reset Settings ähnelt.
        /// </summary>
        public static string ViewerMenuFactoryResetSettings {
            get {
                return ResourceManager.GetString("ViewerMenuFactoryResetSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Message: ähnelt.
        /// </summary>
        public static string ViewerMessage {
            get {
                return ResourceManager.GetString("ViewerMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Metadata ähnelt.
        /// </summary>
        public static string ViewerMetadata {
            get {
                return ResourceManager.GetString("ViewerMetadata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mid ähnelt.
        /// </summary>
        public static string ViewerMid {
            get {
                return ResourceManager.GetString("ViewerMid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Millimeters ähnelt.
        /// </summary>
        public static string ViewerMillimeters {
            get {
                return ResourceManager.GetString("ViewerMillimeters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min: ähnelt.
        /// </summary>
        public static string ViewerMin {
            get {
                return ResourceManager.GetString("ViewerMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minimum ähnelt.
        /// </summary>
        public static string ViewerMinimum {
            get {
                return ResourceManager.GetString("ViewerMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Missing Bearing Solutions Database Credentials ähnelt.
        /// </summary>
        public static string ViewerMissingBearingDBCredentials {
            get {
                return ResourceManager.GetString("ViewerMissingBearingDBCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Missing Maximo settings ähnelt.
        /// </summary>
        public static string ViewerMissingMaximoSettings {
            get {
                return ResourceManager.GetString("ViewerMissingMaximoSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Modified at: ähnelt.
        /// </summary>
        public static string ViewerModifiedAt {
            get {
                return ResourceManager.GetString("ViewerModifiedAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Modified By: ähnelt.
        /// </summary>
        public static string ViewerModifiedBy {
            get {
                return ResourceManager.GetString("ViewerModifiedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Modify Monitoring Config ähnelt.
        /// </summary>
        public static string ViewerModifyMonitoringConfig {
            get {
                return ResourceManager.GetString("ViewerModifyMonitoringConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Modify Sensor Position ähnelt.
        /// </summary>
        public static string ViewerModifySensorPosition {
            get {
                return ResourceManager.GetString("ViewerModifySensorPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MA ähnelt.
        /// </summary>
        public static string ViewerMovingAverage {
            get {
                return ResourceManager.GetString("ViewerMovingAverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MM ähnelt.
        /// </summary>
        public static string ViewerMovingMedian {
            get {
                return ResourceManager.GetString("ViewerMovingMedian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Multiple Units ähnelt.
        /// </summary>
        public static string ViewerMultipleDevices {
            get {
                return ResourceManager.GetString("ViewerMultipleDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Multiple Data Types ähnelt.
        /// </summary>
        public static string ViewerMultipleSignals {
            get {
                return ResourceManager.GetString("ViewerMultipleSignals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Must be &gt; 0 ähnelt.
        /// </summary>
        public static string ViewerMustBeGreaterZero {
            get {
                return ResourceManager.GetString("ViewerMustBeGreaterZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Muva-/KPI ähnelt.
        /// </summary>
        public static string ViewerMuvaKpi {
            get {
                return ResourceManager.GetString("ViewerMuvaKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Muva-marker ähnelt.
        /// </summary>
        public static string ViewerMuvaMarker {
            get {
                return ResourceManager.GetString("ViewerMuvaMarker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mv/KPI ähnelt.
        /// </summary>
        public static string ViewerMvKpi {
            get {
                return ResourceManager.GetString("ViewerMvKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name: ähnelt.
        /// </summary>
        public static string ViewerName {
            get {
                return ResourceManager.GetString("ViewerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neighbours: ähnelt.
        /// </summary>
        public static string ViewerNeighboursColon {
            get {
                return ResourceManager.GetString("ViewerNeighboursColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New Case ähnelt.
        /// </summary>
        public static string ViewerNewCase {
            get {
                return ResourceManager.GetString("ViewerNewCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New Comment ähnelt.
        /// </summary>
        public static string ViewerNewComment {
            get {
                return ResourceManager.GetString("ViewerNewComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unnamed ähnelt.
        /// </summary>
        public static string ViewerNewPage {
            get {
                return ResourceManager.GetString("ViewerNewPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensors without position description ähnelt.
        /// </summary>
        public static string ViewerNewSensors {
            get {
                return ResourceManager.GetString("ViewerNewSensors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New Tab ähnelt.
        /// </summary>
        public static string ViewerNewTabName {
            get {
                return ResourceManager.GetString("ViewerNewTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die New version available ähnelt.
        /// </summary>
        public static string ViewerNewVersionAvailable {
            get {
                return ResourceManager.GetString("ViewerNewVersionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No API key is available - working in testing mode ähnelt.
        /// </summary>
        public static string ViewerNoApplicationKeySet {
            get {
                return ResourceManager.GetString("ViewerNoApplicationKeySet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No data received for this measuring point. ähnelt.
        /// </summary>
        public static string ViewerNoDataReceived {
            get {
                return ResourceManager.GetString("ViewerNoDataReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No detectable Damage ähnelt.
        /// </summary>
        public static string ViewerNoDetectableDamage {
            get {
                return ResourceManager.GetString("ViewerNoDetectableDamage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No matching entries found ähnelt.
        /// </summary>
        public static string ViewerNoFilterResults {
            get {
                return ResourceManager.GetString("ViewerNoFilterResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No history items for the given filter ähnelt.
        /// </summary>
        public static string ViewerNoHistoryItemsForFilter {
            get {
                return ResourceManager.GetString("ViewerNoHistoryItemsForFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No information available ähnelt.
        /// </summary>
        public static string ViewerNoInformationAvailable {
            get {
                return ResourceManager.GetString("ViewerNoInformationAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No New Devices found ähnelt.
        /// </summary>
        public static string ViewerNoNewDevices {
            get {
                return ResourceManager.GetString("ViewerNoNewDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die No Result ähnelt.
        /// </summary>
        public static string ViewerNoResultAvailable {
            get {
                return ResourceManager.GetString("ViewerNoResultAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not a Number ähnelt.
        /// </summary>
        public static string ViewerNotANumber {
            get {
                return ResourceManager.GetString("ViewerNotANumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not applicable ähnelt.
        /// </summary>
        public static string ViewerNotApplicable {
            get {
                return ResourceManager.GetString("ViewerNotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Note ähnelt.
        /// </summary>
        public static string ViewerNote {
            get {
                return ResourceManager.GetString("ViewerNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please note that it is not possible to show harmonics with sidebands in combination with multiple data types (accel., vel., disp.)
        ///and also not the selection of multiple regions of interest ähnelt.
        /// </summary>
        public static string ViewerNotPossibleForMultipleDataTypes {
            get {
                return ResourceManager.GetString("ViewerNotPossibleForMultipleDataTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not set ähnelt.
        /// </summary>
        public static string ViewerNotSet {
            get {
                return ResourceManager.GetString("ViewerNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Number of Spektral Lines ähnelt.
        /// </summary>
        public static string ViewerNumberSpektralLines {
            get {
                return ResourceManager.GetString("ViewerNumberSpektralLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die t(O=0)/KPI ähnelt.
        /// </summary>
        public static string ViewerO0TimeKpi {
            get {
                return ResourceManager.GetString("ViewerO0TimeKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die O-cycles/KPI ähnelt.
        /// </summary>
        public static string ViewerOCyclesKpi {
            get {
                return ResourceManager.GetString("ViewerOCyclesKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Display only current signal ähnelt.
        /// </summary>
        public static string ViewerOnlyCurrentSignal {
            get {
                return ResourceManager.GetString("ViewerOnlyCurrentSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please note: You can insert and remove items by drag&amp;drop in the device database. ähnelt.
        /// </summary>
        public static string ViewerOpenDatabaseHint {
            get {
                return ResourceManager.GetString("ViewerOpenDatabaseHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operational ähnelt.
        /// </summary>
        public static string ViewerOperational {
            get {
                return ResourceManager.GetString("ViewerOperational", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Optime China ähnelt.
        /// </summary>
        public static string ViewerOptimeChina {
            get {
                return ResourceManager.GetString("ViewerOptimeChina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Optime Europe ähnelt.
        /// </summary>
        public static string ViewerOptimeEurope {
            get {
                return ResourceManager.GetString("ViewerOptimeEurope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Options ähnelt.
        /// </summary>
        public static string ViewerOptions {
            get {
                return ResourceManager.GetString("ViewerOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Display Types ähnelt.
        /// </summary>
        public static string ViewerOptionsDisplayTypes {
            get {
                return ResourceManager.GetString("ViewerOptionsDisplayTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Measurements in time domain data can be integrated numerically. Here you can select an integration method. ähnelt.
        /// </summary>
        public static string ViewerOptionsIntegrationDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsIntegrationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Don&apos;t draw dots for available data ähnelt.
        /// </summary>
        public static string ViewerOptionsNoDots {
            get {
                return ResourceManager.GetString("ViewerOptionsNoDots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set the order - or simply drag and drop them ähnelt.
        /// </summary>
        public static string ViewerOptionsOrderDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsOrderDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Configure 3D Preview. Changes may cause slightly higher memory consumption. ähnelt.
        /// </summary>
        public static string ViewerOptionsPreviewDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsPreviewDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set trend window to the end of available historical data ähnelt.
        /// </summary>
        public static string ViewerOptionsSetTrendToEnd {
            get {
                return ResourceManager.GetString("ViewerOptionsSetTrendToEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set the default unit profile for each signal type. The colors always stay as they are. ähnelt.
        /// </summary>
        public static string ViewerOptionsSignalsDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsSignalsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set default configurations. ähnelt.
        /// </summary>
        public static string ViewerOptionsStartupDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsStartupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Add symbols that later are available in display options ähnelt.
        /// </summary>
        public static string ViewerOptionsSymbolsDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsSymbolsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Set the default unit profile for each signal type. The colors always stay as they are. ähnelt.
        /// </summary>
        public static string ViewerOptionsUnitProfilesDescription {
            get {
                return ResourceManager.GetString("ViewerOptionsUnitProfilesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Orbit-Signal ähnelt.
        /// </summary>
        public static string ViewerOrbitSignal {
            get {
                return ResourceManager.GetString("ViewerOrbitSignal", resourceCulture);
            }
        }
    }
}
