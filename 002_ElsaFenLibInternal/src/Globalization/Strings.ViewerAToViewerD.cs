namespace ElsaFen.LibInternal.Globalization {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die ".ResX"-Datei und führen Sie ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Strings {
        
        /// <summary>
        /// Each property returns ResourceManager.GetString for its own key, looked up in
        /// resourceCulture. When resourceCulture is null, the current UI culture of the calling
        /// thread is used. The lookup falls back through parent cultures to the neutral resources,
        /// so a key that is missing in one language still shows the neutral text.
        /// </summary>
        public static string ViewerAnalyseLubricant {
            get {
                // The key literal must match the .resx entry name exactly, including case and
                // spelling. GetString returns null when no culture in the fallback chain has the
                // key, so callers can receive null rather than an exception.
                return ResourceManager.GetString("ViewerAnalyseLubricant", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key are two separate things. Renaming the property does not
        /// change which .resx entry is read, and editing this file by hand is overwritten on the
        /// next ResGen or VS regeneration.
        /// </summary>
        public static string ViewerApplicationKey {
            get {
                return ResourceManager.GetString("ViewerApplicationKey", resourceCulture);
            }
        }
        
        public static string ViewerApplyCurrentValueToSelection {
            get {
                return ResourceManager.GetString("ViewerApplyCurrentValueToSelection", resourceCulture);
            }
        }
        
        public static string ViewerAudioPlayback {
            get {
                return ResourceManager.GetString("ViewerAudioPlayback", resourceCulture);
            }
        }
        
        public static string ViewerAutoHide {
            get {
                return ResourceManager.GetString("ViewerAutoHide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto scale.
        /// </summary>
        public static string ViewerAutoScale {
            get {
                return ResourceManager.GetString("ViewerAutoScale", resourceCulture);
            }
        }
        
        public static string ViewerAvCurrentKpi {
            get {
                return ResourceManager.GetString("ViewerAvCurrentKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function.
        /// </summary>
        public static string ViewerAverageFunction {
            get {
                return ResourceManager.GetString("ViewerAverageFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average value.
        /// </summary>
        public static string ViewerAverageValue {
            get {
                return ResourceManager.GetString("ViewerAverageValue", resourceCulture);
            }
        }
        
        public static string ViewerAveragingDescription {
            get {
                return ResourceManager.GetString("ViewerAveragingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Averaging options.
        /// </summary>
        public static string ViewerAveragingOptions {
            get {
                return ResourceManager.GetString("ViewerAveragingOptions", resourceCulture);
            }
        }
        
        public static string ViewerAvVoltageKpi {
            get {
                return ResourceManager.GetString("ViewerAvVoltageKpi", resourceCulture);
            }
        }
        
        public static string ViewerAW3 {
            get {
                return ResourceManager.GetString("ViewerAW3", resourceCulture);
            }
        }
        
        public static string ViewerAW5 {
            get {
                return ResourceManager.GetString("ViewerAW5", resourceCulture);
            }
        }
        
        public static string ViewerAWX5 {
            get {
                return ResourceManager.GetString("ViewerAWX5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axes.
        /// </summary>
        public static string ViewerAxes {
            get {
                return ResourceManager.GetString("ViewerAxes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "Colon" variant is its own entry, apart from ViewerAxes. Each language keeps its own
        /// punctuation and spacing before the colon, and editing one entry never changes the other.
        ///   Looks up a localized string similar to Axes:.
        /// </summary>
        public static string ViewerAxesColon {
            get {
                return ResourceManager.GetString("ViewerAxesColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axis defaults.
        /// </summary>
        public static string ViewerAxisDefaults {
            get {
                return ResourceManager.GetString("ViewerAxisDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axis labels.
        /// </summary>
        public static string ViewerAxisLabels {
            get {
                return ResourceManager.GetString("ViewerAxisLabels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background.
        /// </summary>
        public static string ViewerBackground {
            get {
                return ResourceManager.GetString("ViewerBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Band width:.
        /// </summary>
        public static string ViewerBandWidthColon {
            get {
                return ResourceManager.GetString("ViewerBandWidthColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base cursor.
        /// </summary>
        public static string ViewerBaseCursor {
            get {
                return ResourceManager.GetString("ViewerBaseCursor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base cursor values.
        /// </summary>
        public static string ViewerBaseCursorValues {
            get {
                return ResourceManager.GetString("ViewerBaseCursorValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base frequency.
        /// </summary>
        public static string ViewerBaseFrequency {
            get {
                return ResourceManager.GetString("ViewerBaseFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic analysis.
        /// </summary>
        public static string ViewerBasicAnalysis {
            get {
                return ResourceManager.GetString("ViewerBasicAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic values.
        /// </summary>
        public static string ViewerBasicValues {
            get {
                return ResourceManager.GetString("ViewerBasicValues", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as ViewerBasicValues: a separate key with its own translation, so the two
        /// can drift apart if only one is edited.
        ///   Looks up a localized string similar to Basic values:.
        /// </summary>
        public static string ViewerBasicValuesColon {
            get {
                return ResourceManager.GetString("ViewerBasicValuesColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing.
        /// </summary>
        public static string ViewerBearing {
            get {
                return ResourceManager.GetString("ViewerBearing", resourceCulture);
            }
        }
        
        public static string ViewerBearingDatabase {
            get {
                return ResourceManager.GetString("ViewerBearingDatabase", resourceCulture);
            }
        }
        
        public static string ViewerBearingDatabaseLoginNeeded {
            get {
                return ResourceManager.GetString("ViewerBearingDatabaseLoginNeeded", resourceCulture);
            }
        }
        
        public static string ViewerBearingDBConnectFailure {
            get {
                return ResourceManager.GetString("ViewerBearingDBConnectFailure", resourceCulture);
            }
        }
        
        public static string ViewerBearingDbInfo {
            get {
                return ResourceManager.GetString("ViewerBearingDbInfo", resourceCulture);
            }
        }
        
        public static string ViewerBearingExists {
            get {
                return ResourceManager.GetString("ViewerBearingExists", resourceCulture);
            }
        }
        
        public static string ViewerBearingFavorites {
            get {
                return ResourceManager.GetString("ViewerBearingFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing results.
        /// </summary>
        public static string ViewerBearingResults {
            get {
                return ResourceManager.GetString("ViewerBearingResults", resourceCulture);
            }
        }
        
        public static string ViewerBearingUpdateError {
            get {
                return ResourceManager.GetString("ViewerBearingUpdateError", resourceCulture);
            }
        }
        
        public static string ViewerBearingUpdateSuccessful {
            get {
                return ResourceManager.GetString("ViewerBearingUpdateSuccessful", resourceCulture);
            }
        }
        
        public static string ViewerBearingWidth {
            get {
                return ResourceManager.GetString("ViewerBearingWidth", resourceCulture);
            }
        }
        
        public static string ViewerBeltDriveProblemBelt {
            get {
                return ResourceManager.GetString("ViewerBeltDriveProblemBelt", resourceCulture);
            }
        }
        
        public static string ViewerBeltDriveProblemGeneric {
            get {
                return ResourceManager.GetString("ViewerBeltDriveProblemGeneric", resourceCulture);
            }
        }
        
        public static string ViewerBeltDriveProblemMisalignment {
            get {
                return ResourceManager.GetString("ViewerBeltDriveProblemMisalignment", resourceCulture);
            }
        }
        
        public static string ViewerBeltDriveProblemPulley {
            get {
                return ResourceManager.GetString("ViewerBeltDriveProblemPulley", resourceCulture);
            }
        }
        
        public static string ViewerBinCount {
            get {
                return ResourceManager.GetString("ViewerBinCount", resourceCulture);
            }
        }
        
        public static string ViewerBinSize {
            get {
                return ResourceManager.GetString("ViewerBinSize", resourceCulture);
            }
        }
        
        public static string ViewerBookmarkExists {
            get {
                return ResourceManager.GetString("ViewerBookmarkExists", resourceCulture);
            }
        }
        
        public static string ViewerBookmarks {
            get {
                return ResourceManager.GetString("ViewerBookmarks", resourceCulture);
            }
        }
        
        public static string ViewerBpfi {
            get {
                return ResourceManager.GetString("ViewerBpfi", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal is read exactly as spelled here. Changing the spelling on only one side,
        /// this literal or the .resx name, makes the lookup return null.
        /// </summary>
        public static string ViewerBpfILesssThanBpfo {
            get {
                return ResourceManager.GetString("ViewerBpfILesssThanBpfo", resourceCulture);
            }
        }
        
        public static string ViewerBpfo {
            get {
                return ResourceManager.GetString("ViewerBpfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number 3 is part of the key name only. Nothing here computes or checks a ratio, and
        /// any comparison lives in the code that shows this text.
        /// </summary>
        public static string ViewerBpfOLessThan3TimesFtf {
            get {
                return ResourceManager.GetString("ViewerBpfOLessThan3TimesFtf", resourceCulture);
            }
        }
        
        public static string ViewerBsd {
            get {
                return ResourceManager.GetString("ViewerBsd", resourceCulture);
            }
        }
        
        public static string ViewerBsdCorrect {
            get {
                return ResourceManager.GetString("ViewerBsdCorrect", resourceCulture);
            }
        }
        
        public static string ViewerBsdProgressText {
            get {
                return ResourceManager.GetString("ViewerBsdProgressText", resourceCulture);
            }
        }
        
        public static string ViewerBsdResult {
            get {
                return ResourceManager.GetString("ViewerBsdResult", resourceCulture);
            }
        }
        
        public static string ViewerBsf {
            get {
                return ResourceManager.GetString("ViewerBsf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset all user settings to default.
        /// </summary>
        public static string ViewerButtonResetSettings {
            get {
                return ResourceManager.GetString("ViewerButtonResetSettings", resourceCulture);
            }
        }
        
        public static string ViewerC1S {
            get {
                return ResourceManager.GetString("ViewerC1S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate average values.
        /// </summary>
        public static string ViewerCalculateAverageValues {
            get {
                return ResourceManager.GetString("ViewerCalculateAverageValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate demodulation.
        /// </summary>
        public static string ViewerCalculateDemodulation {
            get {
                return ResourceManager.GetString("ViewerCalculateDemodulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only while the machine runs.
        /// </summary>
        public static string ViewerCalculateIfMachineRunning {
            get {
                return ResourceManager.GetString("ViewerCalculateIfMachineRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate spectrum.
        /// </summary>
        public static string ViewerCalculateSpectrum {
            get {
                return ResourceManager.GetString("ViewerCalculateSpectrum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate spectrums.
        /// </summary>
        public static string ViewerCalculateSpectrums {
            get {
                return ResourceManager.GetString("ViewerCalculateSpectrums", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera settings.
        /// </summary>
        public static string ViewerCameraSettings {
            get {
                return ResourceManager.GetString("ViewerCameraSettings", resourceCulture);
            }
        }
        
        public static string ViewerCancelLogin {
            get {
                return ResourceManager.GetString("ViewerCancelLogin", resourceCulture);
            }
        }
        
        public static string ViewerCannotEditThirdPartyFeedback {
            get {
                return ResourceManager.GetString("ViewerCannotEditThirdPartyFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value of the dots.
        /// </summary>
        public static string ViewerCaptionDotSignalsValue {
            get {
                return ResourceManager.GetString("ViewerCaptionDotSignalsValue", resourceCulture);
            }
        }
        
        public static string ViewerCaptionFilteredTrends {
            get {
                return ResourceManager.GetString("ViewerCaptionFilteredTrends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case.
        /// </summary>
        public static string ViewerCase {
            get {
                return ResourceManager.GetString("ViewerCase", resourceCulture);
            }
        }
        
        public static string ViewerCaseClosed {
            get {
                return ResourceManager.GetString("ViewerCaseClosed", resourceCulture);
            }
        }
        
        public static string ViewerCaseDescription {
            get {
                return ResourceManager.GetString("ViewerCaseDescription", resourceCulture);
            }
        }
        
        public static string ViewerCaseOpen {
            get {
                return ResourceManager.GetString("ViewerCaseOpen", resourceCulture);
            }
        }
        
        public static string ViewerCasePending {
            get {
                return ResourceManager.GetString("ViewerCasePending", resourceCulture);
            }
        }
        
        public static string ViewerChangeLanguageInfoMessage {
            get {
                return ResourceManager.GetString("ViewerChangeLanguageInfoMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change subscription.
        /// </summary>
        public static string ViewerChangeSubscription {
            get {
                return ResourceManager.GetString("ViewerChangeSubscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change turning frequency.
        /// </summary>
        public static string ViewerChangeTurningFrequency {
            get {
                return ResourceManager.GetString("ViewerChangeTurningFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel.
        /// </summary>
        public static string ViewerChannel {
            get {
                return ResourceManager.GetString("ViewerChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel filter.
        /// </summary>
        public static string ViewerChannelFilter {
            get {
                return ResourceManager.GetString("ViewerChannelFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel select.
        /// </summary>
        public static string ViewerChannelSelect {
            get {
                return ResourceManager.GetString("ViewerChannelSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic values.
        /// </summary>
        public static string ViewerCharacteristicValues {
            get {
                return ResourceManager.GetString("ViewerCharacteristicValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check all.
        /// </summary>
        public static string ViewerCheckAll {
            get {
                return ResourceManager.GetString("ViewerCheckAll", resourceCulture);
            }
        }
        
        public static string ViewerCheckAsset {
            get {
                return ResourceManager.GetString("ViewerCheckAsset", resourceCulture);
            }
        }
        
        public static string ViewerCheckBearingCondition {
            get {
                return ResourceManager.GetString("ViewerCheckBearingCondition", resourceCulture);
            }
        }
        
        public static string ViewerCheckBearingMounting {
            get {
                return ResourceManager.GetString("ViewerCheckBearingMounting", resourceCulture);
            }
        }
        
        public static string ViewerCheckBearingType {
            get {
                return ResourceManager.GetString("ViewerCheckBearingType", resourceCulture);
            }
        }
        
        public static string ViewerCheckElectricalConnection {
            get {
                return ResourceManager.GetString("ViewerCheckElectricalConnection", resourceCulture);
            }
        }
        
        public static string ViewerCheckForLooseMounting {
            get {
                return ResourceManager.GetString("ViewerCheckForLooseMounting", resourceCulture);
            }
        }
        
        public static string ViewerCheckForLooseParts {
            get {
                return ResourceManager.GetString("ViewerCheckForLooseParts", resourceCulture);
            }
        }
        
        public static string ViewerCheckFoundation {
            get {
                return ResourceManager.GetString("ViewerCheckFoundation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check none.
        /// </summary>
        public static string ViewerCheckNone {
            get {
                return ResourceManager.GetString("ViewerCheckNone", resourceCulture);
            }
        }
        
        public static string ViewerCheckSensorCable {
            get {
                return ResourceManager.GetString("ViewerCheckSensorCable", resourceCulture);
            }
        }
        
        public static string ViewerCheckSensorCabling {
            get {
                return ResourceManager.GetString("ViewerCheckSensorCabling", resourceCulture);
            }
        }
        
        public static string ViewerCheckSensorConnector {
            get {
                return ResourceManager.GetString("ViewerCheckSensorConnector", resourceCulture);
            }
        }
        
        public static string ViewerCheckSensorMounting {
            get {
                return ResourceManager.GetString("ViewerCheckSensorMounting", resourceCulture);
            }
        }
        
        public static string ViewerCheckSensorPosition {
            get {
                return ResourceManager.GetString("ViewerCheckSensorPosition", resourceCulture);
            }
        }
        
        public static string ViewerCheckValidityOfMetadata {
            get {
                return ResourceManager.GetString("ViewerCheckValidityOfMetadata", resourceCulture);
            }
        }
        
        public static string ViewerChooseTypesInfoMessage {
            get {
                return ResourceManager.GetString("ViewerChooseTypesInfoMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New page.
        /// </summary>
        public static string ViewerChooseTypesTitle {
            get {
                return ResourceManager.GetString("ViewerChooseTypesTitle", resourceCulture);
            }
        }
        
        public static string ViewerCleanAsset {
            get {
                return ResourceManager.GetString("ViewerCleanAsset", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly like the property. A .resx entry under any other spelling is
        /// not found by this accessor.
        ///   Looks up a localized string similar to Close all pages.
        /// </summary>
        public static string ViewerClosAllPages {
            get {
                return ResourceManager.GetString("ViewerClosAllPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close all pages but this.
        /// </summary>
        public static string ViewerCloseAllPagesButThis {
            get {
                return ResourceManager.GetString("ViewerCloseAllPagesButThis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close page.
        /// </summary>
        public static string ViewerClosePage {
            get {
                return ResourceManager.GetString("ViewerClosePage", resourceCulture);
            }
        }
        
        public static string ViewerCloudConnect {
            get {
                return ResourceManager.GetString("ViewerCloudConnect", resourceCulture);
            }
        }
        
        public static string ViewerColorAndShape {
            get {
                return ResourceManager.GetString("ViewerColorAndShape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Colors.
        /// </summary>
        public static string ViewerColors {
            get {
                return ResourceManager.GetString("ViewerColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments.
        /// </summary>
        public static string ViewerComments {
            get {
                return ResourceManager.GetString("ViewerComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment text.
        /// </summary>
        public static string ViewerCommentText {
            get {
                return ResourceManager.GetString("ViewerCommentText", resourceCulture);
            }
        }
        
        public static string ViewerComponentResults {
            get {
                return ResourceManager.GetString("ViewerComponentResults", resourceCulture);
            }
        }
        
        public static string ViewerConditionAnalyserConfigError {
            get {
                return ResourceManager.GetString("ViewerConditionAnalyserConfigError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condition analyser results.
        /// </summary>
        public static string ViewerConditionAnalyserResults {
            get {
                return ResourceManager.GetString("ViewerConditionAnalyserResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condition analyzer.
        /// </summary>
        public static string ViewerConditionAnalyzer {
            get {
                return ResourceManager.GetString("ViewerConditionAnalyzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confidence.
        /// </summary>
        public static string ViewerConfidence {
            get {
                return ResourceManager.GetString("ViewerConfidence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration name.
        /// </summary>
        public static string ViewerConfigurationName {
            get {
                return ResourceManager.GetString("ViewerConfigurationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configured speed.
        /// </summary>
        public static string ViewerConfiguredSpeed {
            get {
                return ResourceManager.GetString("ViewerConfiguredSpeed", resourceCulture);
            }
        }
        
        public static string ViewerConfirmRemoveBearingsMessage {
            get {
                return ResourceManager.GetString("ViewerConfirmRemoveBearingsMessage", resourceCulture);
            }
        }
        
        public static string ViewerConfirmRemoveBearingsTitle {
            get {
                return ResourceManager.GetString("ViewerConfirmRemoveBearingsTitle", resourceCulture);
            }
        }
        
        public static string ViewerConfirmRemoveBookmarksMessage {
            get {
                return ResourceManager.GetString("ViewerConfirmRemoveBookmarksMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset all settings of the viewer to their defaults?.
        /// </summary>
        public static string ViewerConfirmResetSettings {
            get {
                return ResourceManager.GetString("ViewerConfirmResetSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change the subscription?.
        /// </summary>
        public static string ViewerConfirmSubscriptionChange {
            get {
                return ResourceManager.GetString("ViewerConfirmSubscriptionChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to the cloud.
        /// </summary>
        public static string ViewerConnectToOptime {
            get {
                return ResourceManager.GetString("ViewerConnectToOptime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup uses this exact spelling. Adding a differently spelled .resx entry creates a
        /// second, unrelated key rather than replacing this one.
        /// </summary>
        public static string ViewerConspicious {
            get {
                return ResourceManager.GetString("ViewerConspicious", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content.
        /// </summary>
        public static string ViewerContent {
            get {
                return ResourceManager.GetString("ViewerContent", resourceCulture);
            }
        }
        
        public static string ViewerContentOnly {
            get {
                return ResourceManager.GetString("ViewerContentOnly", resourceCulture);
            }
        }
        
        public static string ViewerContinueMonitoring {
            get {
                return ResourceManager.GetString("ViewerContinueMonitoring", resourceCulture);
            }
        }
        
        public static string ViewerContSizeKpi {
            get {
                return ResourceManager.GetString("ViewerContSizeKpi", resourceCulture);
            }
        }
        
        public static string ViewerCopyCsvToClipboard {
            get {
                return ResourceManager.GetString("ViewerCopyCsvToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy ID.
        /// </summary>
        public static string ViewerCopyIdToClipboard {
            get {
                return ResourceManager.GetString("ViewerCopyIdToClipboard", resourceCulture);
            }
        }
        
        public static string ViewerCopyImageToClipboard {
            get {
                return ResourceManager.GetString("ViewerCopyImageToClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy path.
        /// </summary>
        public static string ViewerCopyPathToClipboard {
            get {
                return ResourceManager.GetString("ViewerCopyPathToClipboard", resourceCulture);
            }
        }
        
        public static string ViewerCopyRtfToClipboard {
            get {
                return ResourceManager.GetString("ViewerCopyRtfToClipboard", resourceCulture);
            }
        }
        
        public static string ViewerCorrectingActionGreasing {
            get {
                return ResourceManager.GetString("ViewerCorrectingActionGreasing", resourceCulture);
            }
        }
        
        public static string ViewerCorrectiveActionMechanical {
            get {
                return ResourceManager.GetString("ViewerCorrectiveActionMechanical", resourceCulture);
            }
        }
        
        public static string ViewerCouldNotSaveFile {
            get {
                return ResourceManager.GetString("ViewerCouldNotSaveFile", resourceCulture);
            }
        }
        
        public static string ViewerCounts {
            get {
                return ResourceManager.GetString("ViewerCounts", resourceCulture);
            }
        }
        
        public static string ViewerCountsEnvironment {
            get {
                return ResourceManager.GetString("ViewerCountsEnvironment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create distribution diagram.
        /// </summary>
        public static string ViewerCreateDistributionDiagram {
            get {
                return ResourceManager.GetString("ViewerCreateDistributionDiagram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crest.
        /// </summary>
        public static string ViewerCrest {
            get {
                return ResourceManager.GetString("ViewerCrest", resourceCulture);
            }
        }
        
        public static string ViewerCrucialUpdateAvailable {
            get {
                return ResourceManager.GetString("ViewerCrucialUpdateAvailable", resourceCulture);
            }
        }
        
        public static string ViewerCurrentFeedback {
            get {
                return ResourceManager.GetString("ViewerCurrentFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor defaults.
        /// </summary>
        public static string ViewerCursorDefaults {
            get {
                return ResourceManager.GetString("ViewerCursorDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor drag mode.
        /// </summary>
        public static string ViewerCursorDragMode {
            get {
                return ResourceManager.GetString("ViewerCursorDragMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor function.
        /// </summary>
        public static string ViewerCursorFunctionToolTip {
            get {
                return ResourceManager.GetString("ViewerCursorFunctionToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursors.
        /// </summary>
        public static string ViewerCursors {
            get {
                return ResourceManager.GetString("ViewerCursors", resourceCulture);
            }
        }
        
        public static string ViewerCursorsBase {
            get {
                return ResourceManager.GetString("ViewerCursorsBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor settings.
        /// </summary>
        public static string ViewerCursorSettings {
            get {
                return ResourceManager.GetString("ViewerCursorSettings", resourceCulture);
            }
        }
        
        public static string ViewerCursorsGearMesh {
            get {
                return ResourceManager.GetString("ViewerCursorsGearMesh", resourceCulture);
            }
        }
        
        public static string ViewerCursorsHarmonic {
            get {
                return ResourceManager.GetString("ViewerCursorsHarmonic", resourceCulture);
            }
        }
        
        public static string ViewerCursorsHighestPeaks {
            get {
                return ResourceManager.GetString("ViewerCursorsHighestPeaks", resourceCulture);
            }
        }
        
        public static string ViewerCursorsMeasure {
            get {
                return ResourceManager.GetString("ViewerCursorsMeasure", resourceCulture);
            }
        }
        
        public static string ViewerCursorsSideBand {
            get {
                return ResourceManager.GetString("ViewerCursorsSideBand", resourceCulture);
            }
        }
        
        public static string ViewerCursorsSpeed {
            get {
                return ResourceManager.GetString("ViewerCursorsSpeed", resourceCulture);
            }
        }
        
        public static string ViewerCursorsTimeSignalMarker {
            get {
                return ResourceManager.GetString("ViewerCursorsTimeSignalMarker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut above.
        /// </summary>
        public static string ViewerCutRangeAbove {
            get {
                return ResourceManager.GetString("ViewerCutRangeAbove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut below.
        /// </summary>
        public static string ViewerCutRangeBelow {
            get {
                return ResourceManager.GetString("ViewerCutRangeBelow", resourceCulture);
            }
        }
        
        public static string ViewerDamageCage {
            get {
                return ResourceManager.GetString("ViewerDamageCage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name ends in "Format". If a caller passes the returned text to string.Format, the
        /// number of {n} placeholders must match in every translation. Otherwise the call throws
        /// FormatException at run time in that language only.
        ///   Looks up a localized string similar to Confidence: {0}.
        /// </summary>
        public static string ViewerDamageConfidenceFormat {
            get {
                return ResourceManager.GetString("ViewerDamageConfidenceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Levels 0 to 3 are four independent keys. A further level needs both a new .resx entry
        /// and a new accessor, since nothing maps a number to a key here.
        /// </summary>
        public static string ViewerDamageConfidenceLevel0 {
            get {
                return ResourceManager.GetString("ViewerDamageConfidenceLevel0", resourceCulture);
            }
        }
        
        public static string ViewerDamageConfidenceLevel1 {
            get {
                return ResourceManager.GetString("ViewerDamageConfidenceLevel1", resourceCulture);
            }
        }
        
        public static string ViewerDamageConfidenceLevel2 {
            get {
                return ResourceManager.GetString("ViewerDamageConfidenceLevel2", resourceCulture);
            }
        }
        
        public static string ViewerDamageConfidenceLevel3 {
            get {
                return ResourceManager.GetString("ViewerDamageConfidenceLevel3", resourceCulture);
            }
        }
        
        public static string ViewerDamageDescription {
            get {
                return ResourceManager.GetString("ViewerDamageDescription", resourceCulture);
            }
        }
        
        public static string ViewerDamageImbalance {
            get {
                return ResourceManager.GetString("ViewerDamageImbalance", resourceCulture);
            }
        }
        
        public static string ViewerDamageInnerRace {
            get {
                return ResourceManager.GetString("ViewerDamageInnerRace", resourceCulture);
            }
        }
        
        public static string ViewerDamageOuterRace {
            get {
                return ResourceManager.GetString("ViewerDamageOuterRace", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverity {
            get {
                return ResourceManager.GetString("ViewerDamageSeverity", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityBeginning {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityBeginning", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same placeholder rule as ViewerDamageConfidenceFormat applies: every language must
        /// keep the placeholder indices used by the formatting caller.
        ///   Looks up a localized string similar to Severity: {0}.
        /// </summary>
        public static string ViewerDamageSeverityFormat {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The colour-named severities (Green, Yellow, Orange, Red) and the worded ones (NoDamage,
        /// Beginning, Medium, Heavy, Suspicious) are separate keys. Translating one set does not
        /// update the other.
        /// </summary>
        public static string ViewerDamageSeverityGreen {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityGreen", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityHeavy {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityHeavy", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityMedium {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityMedium", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityNoDamage {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityNoDamage", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityOrange {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityOrange", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityRed {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityRed", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeveritySuspicious {
            get {
                return ResourceManager.GetString("ViewerDamageSeveritySuspicious", resourceCulture);
            }
        }
        
        public static string ViewerDamageSeverityYellow {
            get {
                return ResourceManager.GetString("ViewerDamageSeverityYellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damage type.
        /// </summary>
        public static string ViewerDamageType {
            get {
                return ResourceManager.GetString("ViewerDamageType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Undefined and Unset are distinct entries, and each may carry different text per
        /// language.
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        public static string ViewerDamageUndefined {
            get {
                return ResourceManager.GetString("ViewerDamageUndefined", resourceCulture);
            }
        }
        
        public static string ViewerDamageUnset {
            get {
                return ResourceManager.GetString("ViewerDamageUnset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dataset comment.
        /// </summary>
        public static string ViewerDatasetComment {
            get {
                return ResourceManager.GetString("ViewerDatasetComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string ViewerDate {
            get {
                return ResourceManager.GetString("ViewerDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date filter.
        /// </summary>
        public static string ViewerDateFilter {
            get {
                return ResourceManager.GetString("ViewerDateFilter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any count shown with this text is inserted by the caller. The resource itself is
        /// returned unchanged, with no pluralisation applied here.
        ///   Looks up a localized string similar to Days.
        /// </summary>
        public static string ViewerDaysCount {
            get {
                return ResourceManager.GetString("ViewerDaysCount", resourceCulture);
            }
        }
        
        public static string ViewerDBore {
            get {
                return ResourceManager.GetString("ViewerDBore", resourceCulture);
            }
        }
        
        public static string ViewerDcKpi {
            get {
                return ResourceManager.GetString("ViewerDcKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal places.
        /// </summary>
        public static string ViewerDecimalPlaces {
            get {
                return ResourceManager.GetString("ViewerDecimalPlaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default spectrogram colours.
        /// </summary>
        public static string ViewerDefaultSpectogramColors {
            get {
                return ResourceManager.GetString("ViewerDefaultSpectogramColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defect class.
        /// </summary>
        public static string ViewerDefectClass {
            get {
                return ResourceManager.GetString("ViewerDefectClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defect probability.
        /// </summary>
        public static string ViewerDefectProbability {
            get {
                return ResourceManager.GetString("ViewerDefectProbability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Degree.
        /// </summary>
        public static string ViewerDegree {
            get {
                return ResourceManager.GetString("ViewerDegree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete comments.
        /// </summary>
        public static string ViewerDeleteComments {
            get {
                return ResourceManager.GetString("ViewerDeleteComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete "{0}"?.
        /// </summary>
        public static string ViewerDeletePath {
            get {
                return ResourceManager.GetString("ViewerDeletePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string ViewerDeletePathQuestion {
            get {
                return ResourceManager.GetString("ViewerDeletePathQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Δf.
        /// </summary>
        public static string ViewerDeltaF {
            get {
                return ResourceManager.GetString("ViewerDeltaF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Δφ.
        /// </summary>
        public static string ViewerDeltaPhi {
            get {
                return ResourceManager.GetString("ViewerDeltaPhi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Δr.
        /// </summary>
        public static string ViewerDeltaR {
            get {
                return ResourceManager.GetString("ViewerDeltaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Δt.
        /// </summary>
        public static string ViewerDeltaT {
            get {
                return ResourceManager.GetString("ViewerDeltaT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ΔX.
        /// </summary>
        public static string ViewerDeltaX {
            get {
                return ResourceManager.GetString("ViewerDeltaX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ΔY.
        /// </summary>
        public static string ViewerDeltaY {
            get {
                return ResourceManager.GetString("ViewerDeltaY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ΔZ.
        /// </summary>
        public static string ViewerDeltaZ {
            get {
                return ResourceManager.GetString("ViewerDeltaZ", resourceCulture);
            }
        }
        
        public static string ViewerDemodKpi {
            get {
                return ResourceManager.GetString("ViewerDemodKpi", resourceCulture);
            }
        }
        
        public static string ViewerDemodSpectrum {
            get {
                return ResourceManager.GetString("ViewerDemodSpectrum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demodulation.
        /// </summary>
        public static string ViewerDemodulation {
            get {
                return ResourceManager.GetString("ViewerDemodulation", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this text is used as a format string, its placeholders must stay consistent across
        /// all cultures, as with the other "Format" keys.
        /// </summary>
        public static string ViewerDemodulationFormat {
            get {
                return ResourceManager.GetString("ViewerDemodulationFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string ViewerDescription {
            get {
                return ResourceManager.GetString("ViewerDescription", resourceCulture);
            }
        }
        
        public static string ViewerDescriptionOnly {
            get {
                return ResourceManager.GetString("ViewerDescriptionOnly", resourceCulture);
            }
        }
        
        public static string ViewerDevice {
            get {
                return ResourceManager.GetString("ViewerDevice", resourceCulture);
            }
        }
        
        public static string ViewerDeviceTemp {
            get {
                return ResourceManager.GetString("ViewerDeviceTemp", resourceCulture);
            }
        }
        
        public static string ViewerDeviceView {
            get {
                return ResourceManager.GetString("ViewerDeviceView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No directory is given for "{0}"..
        /// </summary>
        public static string ViewerDirectoryNotSpecified {
            get {
                return ResourceManager.GetString("ViewerDirectoryNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate colon-bearing label. It is kept as its own entry so the punctuation can
        /// differ per language.
        ///   Looks up a localized string similar to Distance:.
        /// </summary>
        public static string ViewerDistanceColon {
            get {
                return ResourceManager.GetString("ViewerDistanceColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribution.
        /// </summary>
        public static string ViewerDistribution {
            get {
                return ResourceManager.GetString("ViewerDistribution", resourceCulture);
            }
        }
        
        public static string ViewerDlKpi {
            get {
                return ResourceManager.GetString("ViewerDlKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dot signals.
        /// </summary>
        public static string ViewerDotSignals {
            get {
                return ResourceManager.GetString("ViewerDotSignals", resourceCulture);
            }
        }
        
        public static string ViewerDOutside {
            get {
                return ResourceManager.GetString("ViewerDOutside", resourceCulture);
            }
        }
        
        public static string ViewerDpKpi {
            get {
                return ResourceManager.GetString("ViewerDpKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw guides.
        /// </summary>
        public static string ViewerDrawGuides {
            get {
                // This is the last accessor in this part of the partial class. New keys are added
                // through the .resx file and regeneration, never by appending properties here.
                return ResourceManager.GetString("ViewerDrawGuides", resourceCulture);
            }
        }
    }
}
