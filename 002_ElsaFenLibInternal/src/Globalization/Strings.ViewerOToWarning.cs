namespace ElsaFen.LibInternal.Globalization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        /// Each property looks its text up again on every read instead of caching it, so a culture
        /// change made while the viewer runs shows up the next time the label is read. Copying the
        /// value into a field would keep the old language.
        /// </summary>
        public static string ViewerOrderForm {
            get {
                // The key must stay exactly as written, case included, because it is matched
                // against the resource entry name and not against the property name. Renaming the
                // property alone leaves lookup unchanged. Changing only this literal makes
                // GetString return null once no culture has the key.
                return ResourceManager.GetString("ViewerOrderForm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Order options.
        /// </summary>
        public static string ViewerOrderOptions {
            get {
                return ResourceManager.GetString("ViewerOrderOptions", resourceCulture);
            }
        }

        /// <summary>
        /// The key holds the same mixed casing as the property, so a lookup written with different
        /// casing does not find the entry.
        /// </summary>
        public static string ViewerOTAPSeqKpi {
            get {
                return ResourceManager.GetString("ViewerOTAPSeqKpi", resourceCulture);
            }
        }

        public static string ViewerOutlineColor {
            get {
                return ResourceManager.GetString("ViewerOutlineColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Overlap:.
        /// </summary>
        public static string ViewerOverlapColon {
            get {
                return ResourceManager.GetString("ViewerOverlapColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file "{0}" exists. Overwrite it?.
        /// </summary>
        public static string ViewerOverwriteFile {
            get {
                return ResourceManager.GetString("ViewerOverwriteFile", resourceCulture);
            }
        }
        
        public static string ViewerOwnBearings {
            get {
                return ResourceManager.GetString("ViewerOwnBearings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page {0}.
        /// </summary>
        public static string ViewerPage {
            get {
                return ResourceManager.GetString("ViewerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peak.
        /// </summary>
        public static string ViewerPeak {
            get {
                return ResourceManager.GetString("ViewerPeak", resourceCulture);
            }
        }

        /// <summary>
        /// Keys ending in Format are read the same way as plain labels. Any placeholders in the
        /// text are filled by the caller, so translations must keep the placeholders the callers
        /// pass values for.
        ///   Looks up a localized string similar to Peak {0}.
        /// </summary>
        public static string ViewerPeakFormat {
            get {
                return ResourceManager.GetString("ViewerPeakFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Peak to peak.
        /// </summary>
        public static string ViewerPeakToPeak {
            get {
                return ResourceManager.GetString("ViewerPeakToPeak", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Period.
        /// </summary>
        public static string ViewerPeriod {
            get {
                return ResourceManager.GetString("ViewerPeriod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to φ.
        /// </summary>
        public static string ViewerPhi {
            get {
                return ResourceManager.GetString("ViewerPhi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pin signals.
        /// </summary>
        public static string ViewerPinSignals {
            get {
                return ResourceManager.GetString("ViewerPinSignals", resourceCulture);
            }
        }

        public static string ViewerPlay {
            get {
                return ResourceManager.GetString("ViewerPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred unit.
        /// </summary>
        public static string ViewerPreferredUnit {
            get {
                return ResourceManager.GetString("ViewerPreferredUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview options.
        /// </summary>
        public static string ViewerPreviewOptions {
            get {
                return ResourceManager.GetString("ViewerPreviewOptions", resourceCulture);
            }
        }

        public static string ViewerProCheck {
            get {
                return ResourceManager.GetString("ViewerProCheck", resourceCulture);
            }
        }

        public static string ViewerProLink {
            get {
                return ResourceManager.GetString("ViewerProLink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string ViewerProperties {
            get {
                return ResourceManager.GetString("ViewerProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QA relevant.
        /// </summary>
        public static string ViewerQARelevant {
            get {
                return ResourceManager.GetString("ViewerQARelevant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius.
        /// </summary>
        public static string ViewerRadius {
            get {
                return ResourceManager.GetString("ViewerRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string ViewerRange {
            get {
                return ResourceManager.GetString("ViewerRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raw data error.
        /// </summary>
        public static string ViewerRawDataError {
            get {
                return ResourceManager.GetString("ViewerRawDataError", resourceCulture);
            }
        }
        
        public static string ViewerRawSpectrum {
            get {
                return ResourceManager.GetString("ViewerRawSpectrum", resourceCulture);
            }
        }
        
        /// <summary>
        /// These confirmation prompts are separate keys. Each dialog picks its own text, and
        /// translating one does not change the others.
        ///   Looks up a localized string similar to Close all pages?.
        /// </summary>
        public static string ViewerReallyCloseAllPages {
            get {
                return ResourceManager.GetString("ViewerReallyCloseAllPages", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from ViewerReallyCloseAllPages, so the two prompts can be worded
        /// apart in every language.
        ///   Looks up a localized string similar to Close all pages except "{0}"?.
        /// </summary>
        public static string ViewerReallyCloseAllPagesButConfirm {
            get {
                return ResourceManager.GetString("ViewerReallyCloseAllPagesButConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close the page "{0}"?.
        /// </summary>
        public static string ViewerReallyCloseSpecificPage {
            get {
                return ResourceManager.GetString("ViewerReallyCloseSpecificPage", resourceCulture);
            }
        }
        
        public static string ViewerReallyCloseTab {
            get {
                return ResourceManager.GetString("ViewerReallyCloseTab", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rearrange.
        /// </summary>
        public static string ViewerRearrange {
            get {
                return ResourceManager.GetString("ViewerRearrange", resourceCulture);
            }
        }

        public static string ViewerReduceLubricant {
            get {
                return ResourceManager.GetString("ViewerReduceLubricant", resourceCulture);
            }
        }

        public static string ViewerReference {
            get {
                return ResourceManager.GetString("ViewerReference", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string ViewerRefresh {
            get {
                return ResourceManager.GetString("ViewerRefresh", resourceCulture);
            }
        }

        public static string ViewerReloadFeedback {
            get {
                return ResourceManager.GetString("ViewerReloadFeedback", resourceCulture);
            }
        }

        public static string ViewerRemainingKpi {
            get {
                return ResourceManager.GetString("ViewerRemainingKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remarks.
        /// </summary>
        public static string ViewerRemarks {
            get {
                return ResourceManager.GetString("ViewerRemarks", resourceCulture);
            }
        }

        public static string ViewerRemoveBookmarks {
            get {
                return ResourceManager.GetString("ViewerRemoveBookmarks", resourceCulture);
            }
        }

        public static string ViewerRemoveBookmarksTitle {
            get {
                return ResourceManager.GetString("ViewerRemoveBookmarksTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove from case.
        /// </summary>
        public static string ViewerRemoveFromCase {
            get {
                return ResourceManager.GetString("ViewerRemoveFromCase", resourceCulture);
            }
        }
        
        public static string ViewerRemoveFromCaseMessage {
            get {
                return ResourceManager.GetString("ViewerRemoveFromCaseMessage", resourceCulture);
            }
        }

        public static string ViewerRemoveFromList {
            get {
                return ResourceManager.GetString("ViewerRemoveFromList", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove signals.
        /// </summary>
        public static string ViewerRemoveSignals {
            get {
                return ResourceManager.GetString("ViewerRemoveSignals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string ViewerReset {
            get {
                return ResourceManager.GetString("ViewerReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset to measured value.
        /// </summary>
        public static string ViewerResetToMeasuredValue {
            get {
                return ResourceManager.GetString("ViewerResetToMeasuredValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset to original layout.
        /// </summary>
        public static string ViewerResetToOriginalLayout {
            get {
                return ResourceManager.GetString("ViewerResetToOriginalLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} (takes effect after a restart).
        /// </summary>
        public static string ViewerRestartRequired {
            get {
                return ResourceManager.GetString("ViewerRestartRequired", resourceCulture);
            }
        }
        
        public static string ViewerRestartText {
            get {
                return ResourceManager.GetString("ViewerRestartText", resourceCulture);
            }
        }
        
        public static string ViewerRestartTitle {
            get {
                return ResourceManager.GetString("ViewerRestartTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Title and body of a dialog are separate keys and must both exist in a culture for that
        /// dialog to show both texts in the same language. A key missing in one culture falls back
        /// to the neutral resources.
        /// </summary>
        public static string ViewerRestoreFeedbackConfirm {
            get {
                return ResourceManager.GetString("ViewerRestoreFeedbackConfirm", resourceCulture);
            }
        }

        public static string ViewerRestoreFeedbackTitle {
            get {
                return ResourceManager.GetString("ViewerRestoreFeedbackTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Result codes.
        /// </summary>
        public static string ViewerResultCodes {
            get {
                return ResourceManager.GetString("ViewerResultCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RMS.
        /// </summary>
        public static string ViewerRms {
            get {
                return ResourceManager.GetString("ViewerRms", resourceCulture);
            }
        }

        public static string ViewerRmshKpi {
            get {
                return ResourceManager.GetString("ViewerRmshKpi", resourceCulture);
            }
        }

        public static string ViewerRmslKpi {
            get {
                return ResourceManager.GetString("ViewerRmslKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RMS without DC.
        /// </summary>
        public static string ViewerRmsNoDc {
            get {
                return ResourceManager.GetString("ViewerRmsNoDc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rpm.
        /// </summary>
        public static string ViewerRpm {
            get {
                return ResourceManager.GetString("ViewerRpm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Speed can be determined.
        /// </summary>
        public static string ViewerRpmDeterminable {
            get {
                return ResourceManager.GetString("ViewerRpmDeterminable", resourceCulture);
            }
        }

        public static string ViewerRpmLabel {
            get {
                return ResourceManager.GetString("ViewerRpmLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Speed cannot be determined.
        /// </summary>
        public static string ViewerRpmNotDeterminable {
            get {
                return ResourceManager.GetString("ViewerRpmNotDeterminable", resourceCulture);
            }
        }

        public static string ViewerRunBsd {
            get {
                return ResourceManager.GetString("ViewerRunBsd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sample rate.
        /// </summary>
        public static string ViewerSampleRate {
            get {
                return ResourceManager.GetString("ViewerSampleRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Samples:.
        /// </summary>
        public static string ViewerSamplesCountColon {
            get {
                return ResourceManager.GetString("ViewerSamplesCountColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save averaging settings.
        /// </summary>
        public static string ViewerSaveAveragingSettings {
            get {
                return ResourceManager.GetString("ViewerSaveAveragingSettings", resourceCulture);
            }
        }
        
        public static string ViewerSaveCsvToFile {
            get {
                return ResourceManager.GetString("ViewerSaveCsvToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save cursor settings as default.
        /// </summary>
        public static string ViewerSaveCursorSettingsAsDefault {
            get {
                return ResourceManager.GetString("ViewerSaveCursorSettingsAsDefault", resourceCulture);
            }
        }
        
        public static string ViewerSaveImageToFile {
            get {
                return ResourceManager.GetString("ViewerSaveImageToFile", resourceCulture);
            }
        }
        
        public static string ViewerSaveRtfToFile {
            get {
                return ResourceManager.GetString("ViewerSaveRtfToFile", resourceCulture);
            }
        }
        
        public static string ViewerSearchResults {
            get {
                return ResourceManager.GetString("ViewerSearchResults", resourceCulture);
            }
        }
        
        public static string ViewerSelectCharValueInTree {
            get {
                return ResourceManager.GetString("ViewerSelectCharValueInTree", resourceCulture);
            }
        }
        
        public static string ViewerSelectDisplayType {
            get {
                return ResourceManager.GetString("ViewerSelectDisplayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected profile.
        /// </summary>
        public static string ViewerSelectedProfile {
            get {
                return ResourceManager.GetString("ViewerSelectedProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select folders.
        /// </summary>
        public static string ViewerSelectFolders {
            get {
                return ResourceManager.GetString("ViewerSelectFolders", resourceCulture);
            }
        }
        
        public static string ViewerSelectTenants {
            get {
                return ResourceManager.GetString("ViewerSelectTenants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a ticket.
        /// </summary>
        public static string ViewerSelectTicketText {
            get {
                return ResourceManager.GetString("ViewerSelectTicketText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Send recommendation.
        /// </summary>
        public static string ViewerSendRecommendation {
            get {
                return ResourceManager.GetString("ViewerSendRecommendation", resourceCulture);
            }
        }

        public static string ViewerSensorsTitle {
            get {
                return ResourceManager.GetString("ViewerSensorsTitle", resourceCulture);
            }
        }

        public static string ViewerSetCursorSpeed {
            get {
                return ResourceManager.GetString("ViewerSetCursorSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string ViewerSettings {
            get {
                return ResourceManager.GetString("ViewerSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information bar.
        /// </summary>
        public static string ViewerSettingsInformationBar {
            get {
                return ResourceManager.GetString("ViewerSettingsInformationBar", resourceCulture);
            }
        }
        
        public static string ViewerSetTurningFrequency {
            get {
                return ResourceManager.GetString("ViewerSetTurningFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Severity.
        /// </summary>
        public static string ViewerSeverity {
            get {
                return ResourceManager.GetString("ViewerSeverity", resourceCulture);
            }
        }
        
        public static string ViewerShape {
            get {
                return ResourceManager.GetString("ViewerShape", resourceCulture);
            }
        }
        
        public static string ViewerShapeColor {
            get {
                return ResourceManager.GetString("ViewerShapeColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show alarms.
        /// </summary>
        public static string ViewerShowAlarms {
            get {
                return ResourceManager.GetString("ViewerShowAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show all signals.
        /// </summary>
        public static string ViewerShowAllSignals {
            get {
                return ResourceManager.GetString("ViewerShowAllSignals", resourceCulture);
            }
        }

        public static string ViewerShowAverageValues {
            get {
                return ResourceManager.GetString("ViewerShowAverageValues", resourceCulture);
            }
        }

        public static string ViewerShowAverageValuesOnStartup {
            get {
                return ResourceManager.GetString("ViewerShowAverageValuesOnStartup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show comments.
        /// </summary>
        public static string ViewerShowComments {
            get {
                return ResourceManager.GetString("ViewerShowComments", resourceCulture);
            }
        }
        
        public static string ViewerShowDeletedFeedback {
            get {
                return ResourceManager.GetString("ViewerShowDeletedFeedback", resourceCulture);
            }
        }
        
        public static string ViewerShowExpertFeedback {
            get {
                return ResourceManager.GetString("ViewerShowExpertFeedback", resourceCulture);
            }
        }
        
        public static string ViewerShowExpertFeedbackOnStartup {
            get {
                return ResourceManager.GetString("ViewerShowExpertFeedbackOnStartup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show external feedback.
        /// </summary>
        public static string ViewerShowExternalFeedback {
            get {
                return ResourceManager.GetString("ViewerShowExternalFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show filters.
        /// </summary>
        public static string ViewerShowFilters {
            get {
                return ResourceManager.GetString("ViewerShowFilters", resourceCulture);
            }
        }

        public static string ViewerShowFrequencyBands {
            get {
                return ResourceManager.GetString("ViewerShowFrequencyBands", resourceCulture);
            }
        }
        
        public static string ViewerShowHighestPeaks {
            get {
                return ResourceManager.GetString("ViewerShowHighestPeaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrate.
        /// </summary>
        public static string ViewerShowIntegrationForm {
            get {
                return ResourceManager.GetString("ViewerShowIntegrationForm", resourceCulture);
            }
        }
        
        public static string ViewerShowMainAlarms {
            get {
                return ResourceManager.GetString("ViewerShowMainAlarms", resourceCulture);
            }
        }
        
        public static string ViewerShowNewSensors {
            get {
                return ResourceManager.GetString("ViewerShowNewSensors", resourceCulture);
            }
        }
        
        public static string ViewerShowNewSensorsUponConnection {
            get {
                return ResourceManager.GetString("ViewerShowNewSensorsUponConnection", resourceCulture);
            }
        }
        
        public static string ViewerShowNoAlarms {
            get {
                return ResourceManager.GetString("ViewerShowNoAlarms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Order analysis.
        /// </summary>
        public static string ViewerShowOrderForm {
            get {
                return ResourceManager.GetString("ViewerShowOrderForm", resourceCulture);
            }
        }

        public static string ViewerShowPreAlarms {
            get {
                return ResourceManager.GetString("ViewerShowPreAlarms", resourceCulture);
            }
        }

        public static string ViewerShowSignalProperties {
            get {
                return ResourceManager.GetString("ViewerShowSignalProperties", resourceCulture);
            }
        }
        
        public static string ViewerShowTimesignalMarkers {
            get {
                return ResourceManager.GetString("ViewerShowTimesignalMarkers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show time signal marks.
        /// </summary>
        public static string ViewerShowTimesignalMarks {
            get {
                return ResourceManager.GetString("ViewerShowTimesignalMarks", resourceCulture);
            }
        }
        
        public static string ViewerShowUndefinedAlarms {
            get {
                return ResourceManager.GetString("ViewerShowUndefinedAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sideband and subharmonic format keys are plain lookups. Any number formatting
        /// happens wherever the string is used, not here.
        ///   Looks up a localized string similar to Sideband {0}.
        /// </summary>
        public static string ViewerSidebandFormat {
            get {
                return ResourceManager.GetString("ViewerSidebandFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sideband frequency.
        /// </summary>
        public static string ViewerSidebandFrequency {
            get {
                return ResourceManager.GetString("ViewerSidebandFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sidebands.
        /// </summary>
        public static string ViewerSidebands {
            get {
                return ResourceManager.GetString("ViewerSidebands", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sidebands:.
        /// </summary>
        public static string ViewerSidebandsColon {
            get {
                return ResourceManager.GetString("ViewerSidebandsColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Signal colors.
        /// </summary>
        public static string ViewerSignalColors {
            get {
                return ResourceManager.GetString("ViewerSignalColors", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Signal limitation.
        /// </summary>
        public static string ViewerSignalLimitation {
            get {
                return ResourceManager.GetString("ViewerSignalLimitation", resourceCulture);
            }
        }

        public static string ViewerSignalQuality {
            get {
                return ResourceManager.GetString("ViewerSignalQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signals.
        /// </summary>
        public static string ViewerSignals {
            get {
                return ResourceManager.GetString("ViewerSignals", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Signal settings.
        /// </summary>
        public static string ViewerSignalSettings {
            get {
                return ResourceManager.GetString("ViewerSignalSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skewness.
        /// </summary>
        public static string ViewerSkewness {
            get {
                return ResourceManager.GetString("ViewerSkewness", resourceCulture);
            }
        }

        public static string ViewerSmartCheck {
            get {
                return ResourceManager.GetString("ViewerSmartCheck", resourceCulture);
            }
        }
        
        public static string ViewerSn {
            get {
                return ResourceManager.GetString("ViewerSn", resourceCulture);
            }
        }

        /// <summary>
        /// The key keeps this spelling, and the resource entry has to carry the same name for the
        /// lookup to succeed. Correcting only one side leaves the getter returning null.
        ///   Looks up a localized string similar to Spectrogram.
        /// </summary>
        public static string ViewerSpectogram {
            get {
                return ResourceManager.GetString("ViewerSpectogram", resourceCulture);
            }
        }

        /// <summary>
        /// This key has the same spelling as the ViewerSpectogram key and is matched character for
        /// character.
        ///   Looks up a localized string similar to Spectrogram properties.
        /// </summary>
        public static string ViewerSpectogramProperties {
            get {
                return ResourceManager.GetString("ViewerSpectogramProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spectrum.
        /// </summary>
        public static string ViewerSpectrum {
            get {
                return ResourceManager.GetString("ViewerSpectrum", resourceCulture);
            }
        }
        
        public static string ViewerSpectrumCalculated {
            get {
                return ResourceManager.GetString("ViewerSpectrumCalculated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spectrums.
        /// </summary>
        public static string ViewerSpectrums {
            get {
                return ResourceManager.GetString("ViewerSpectrums", resourceCulture);
            }
        }

        public static string ViewerSpectrumsResult {
            get {
                return ResourceManager.GetString("ViewerSpectrumsResult", resourceCulture);
            }
        }

        public static string ViewerSpeed {
            get {
                return ResourceManager.GetString("ViewerSpeed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Speed:.
        /// </summary>
        public static string ViewerSpeedColon {
            get {
                return ResourceManager.GetString("ViewerSpeedColon", resourceCulture);
            }
        }
        
        public static string ViewerSpt {
            get {
                return ResourceManager.GetString("ViewerSpt", resourceCulture);
            }
        }
        
        public static string ViewerStop {
            get {
                return ResourceManager.GetString("ViewerStop", resourceCulture);
            }
        }
        
        public static string ViewerStructureTrendsAndTimesignals {
            get {
                return ResourceManager.GetString("ViewerStructureTrendsAndTimesignals", resourceCulture);
            }
        }
        
        public static string ViewerStructureTrendsAndTimesignalsDevices {
            get {
                return ResourceManager.GetString("ViewerStructureTrendsAndTimesignalsDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub harmonics:.
        /// </summary>
        public static string ViewerSubHarmonicsColon {
            get {
                return ResourceManager.GetString("ViewerSubHarmonicsColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subharmonic 1/{1}.
        /// </summary>
        public static string ViewerSubHarmonicsFormat {
            get {
                return ResourceManager.GetString("ViewerSubHarmonicsFormat", resourceCulture);
            }
        }

        public static string ViewerSubmitFeedback {
            get {
                return ResourceManager.GetString("ViewerSubmitFeedback", resourceCulture);
            }
        }

        /// <summary>
        /// File filter text is handed on as it is returned, so translations must keep the filter
        /// syntax the consuming dialog expects.
        ///   Looks up a localized string similar to Subscription (*.subscription)|*.subscription.
        /// </summary>
        public static string ViewerSubscriptionFileFilter {
            get {
                return ResourceManager.GetString("ViewerSubscriptionFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The success and failure messages for a subscription import are separate keys. The
        /// variant that asks for a restart is a fourth key, so all three import outcomes can be
        /// translated independently.
        ///   Looks up a localized string similar to The subscription file could not be imported..
        /// </summary>
        public static string ViewerSubscriptionFileImportFail {
            get {
                return ResourceManager.GetString("ViewerSubscriptionFileImportFail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The subscription file was imported..
        /// </summary>
        public static string ViewerSubscriptionFileImportSuccess {
            get {
                return ResourceManager.GetString("ViewerSubscriptionFileImportSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The subscription file was imported. Restart the viewer to use it..
        /// </summary>
        public static string ViewerSubscriptionFileImportSuccessRestart {
            get {
                return ResourceManager.GetString("ViewerSubscriptionFileImportSuccessRestart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subscription ID.
        /// </summary>
        public static string ViewerSubscriptionId {
            get {
                return ResourceManager.GetString("ViewerSubscriptionId", resourceCulture);
            }
        }

        /// <summary>
        /// The key is used as written, and only an entry of the same name is found.
        /// </summary>
        public static string ViewerSuDb {
            get {
                return ResourceManager.GetString("ViewerSuDb", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is only the message text. The check that a sum equals one happens where the message
        /// is shown.
        /// </summary>
        public static string ViewerSumMustBeOne {
            get {
                return ResourceManager.GetString("ViewerSumMustBeOne", resourceCulture);
            }
        }
        
        public static string ViewerSymbols {
            get {
                return ResourceManager.GetString("ViewerSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronous axes.
        /// </summary>
        public static string ViewerSynchronousAxes {
            get {
                return ResourceManager.GetString("ViewerSynchronousAxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronous cursors.
        /// </summary>
        public static string ViewerSynchronousCursors {
            get {
                return ResourceManager.GetString("ViewerSynchronousCursors", resourceCulture);
            }
        }

        public static string ViewerTakeScreenshot {
            get {
                return ResourceManager.GetString("ViewerTakeScreenshot", resourceCulture);
            }
        }
        
        public static string ViewerTCyclesKpi {
            get {
                return ResourceManager.GetString("ViewerTCyclesKpi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Teeth (drive).
        /// </summary>
        public static string ViewerTeethDrive {
            get {
                return ResourceManager.GetString("ViewerTeethDrive", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Teeth (output).
        /// </summary>
        public static string ViewerTeethOutput {
            get {
                return ResourceManager.GetString("ViewerTeethOutput", resourceCulture);
            }
        }

        public static string ViewerTempKpi {
            get {
                return ResourceManager.GetString("ViewerTempKpi", resourceCulture);
            }
        }

        public static string ViewerTenants {
            get {
                return ResourceManager.GetString("ViewerTenants", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text module.
        /// </summary>
        public static string ViewerTextModule {
            get {
                return ResourceManager.GetString("ViewerTextModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string ViewerTextValue {
            get {
                return ResourceManager.GetString("ViewerTextValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Threshold.
        /// </summary>
        public static string ViewerThreshold {
            get {
                return ResourceManager.GetString("ViewerThreshold", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Threshold: {0} g.
        /// </summary>
        public static string ViewerThresholdFormat {
            get {
                return ResourceManager.GetString("ViewerThresholdFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ticket ID.
        /// </summary>
        public static string ViewerTicketId {
            get {
                return ResourceManager.GetString("ViewerTicketId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time signal.
        /// </summary>
        public static string ViewerTimesignal {
            get {
                return ResourceManager.GetString("ViewerTimesignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time signals.
        /// </summary>
        public static string ViewerTimeSignals {
            get {
                return ResourceManager.GetString("ViewerTimeSignals", resourceCulture);
            }
        }
        
        public static string ViewerTimesignalsAndSpectrums {
            get {
                return ResourceManager.GetString("ViewerTimesignalsAndSpectrums", resourceCulture);
            }
        }
        
        public static string ViewerTimesignalsAndTrends {
            get {
                return ResourceManager.GetString("ViewerTimesignalsAndTrends", resourceCulture);
            }
        }
        
        public static string ViewerTimesignalShown {
            get {
                return ResourceManager.GetString("ViewerTimesignalShown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time stamp.
        /// </summary>
        public static string ViewerTimeStamp {
            get {
                return ResourceManager.GetString("ViewerTimeStamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toolbar.
        /// </summary>
        public static string ViewerToolbar {
            get {
                return ResourceManager.GetString("ViewerToolbar", resourceCulture);
            }
        }
        
        public static string ViewerToolTipAnalysisResults {
            get {
                return ResourceManager.GetString("ViewerToolTipAnalysisResults", resourceCulture);
            }
        }
        
        public static string ViewerTooltipNormalize {
            get {
                return ResourceManager.GetString("ViewerTooltipNormalize", resourceCulture);
            }
        }
        
        public static string ViewerToolTipShowAnalysisResultsForm {
            get {
                return ResourceManager.GetString("ViewerToolTipShowAnalysisResultsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trend.
        /// </summary>
        public static string ViewerTrend {
            get {
                return ResourceManager.GetString("ViewerTrend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trend beginning.
        /// </summary>
        public static string ViewerTrendBeginning {
            get {
                return ResourceManager.GetString("ViewerTrendBeginning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trend end.
        /// </summary>
        public static string ViewerTrendEnd {
            get {
                return ResourceManager.GetString("ViewerTrendEnd", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trend preview.
        /// </summary>
        public static string ViewerTrendPreview {
            get {
                return ResourceManager.GetString("ViewerTrendPreview", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} days without data.
        /// </summary>
        public static string ViewerTrendPreviewDaysWithoutData {
            get {
                return ResourceManager.GetString("ViewerTrendPreviewDaysWithoutData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trends.
        /// </summary>
        public static string ViewerTrends {
            get {
                return ResourceManager.GetString("ViewerTrends", resourceCulture);
            }
        }
        
        public static string ViewerTrendsAndSpectrums {
            get {
                return ResourceManager.GetString("ViewerTrendsAndSpectrums", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning frequency.
        /// </summary>
        public static string ViewerTurningFrequency {
            get {
                return ResourceManager.GetString("ViewerTurningFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning speed.
        /// </summary>
        public static string ViewerTurningSpeed {
            get {
                return ResourceManager.GetString("ViewerTurningSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning speed / frequency.
        /// </summary>
        public static string ViewerTurningSpeedFrequency {
            get {
                return ResourceManager.GetString("ViewerTurningSpeedFrequency", resourceCulture);
            }
        }
        
        public static string ViewerTwoCharacters {
            get {
                return ResourceManager.GetString("ViewerTwoCharacters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unit profiles.
        /// </summary>
        public static string ViewerUnitProfiles {
            get {
                return ResourceManager.GetString("ViewerUnitProfiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unit type.
        /// </summary>
        public static string ViewerUnitType {
            get {
                return ResourceManager.GetString("ViewerUnitType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string ViewerUnknown {
            get {
                return ResourceManager.GetString("ViewerUnknown", resourceCulture);
            }
        }
        
        public static string ViewerUnknownGeneric {
            get {
                return ResourceManager.GetString("ViewerUnknownGeneric", resourceCulture);
            }
        }
        
        public static string ViewerUnknownSensor {
            get {
                return ResourceManager.GetString("ViewerUnknownSensor", resourceCulture);
            }
        }
        
        public static string ViewerUnknownSerial {
            get {
                return ResourceManager.GetString("ViewerUnknownSerial", resourceCulture);
            }
        }
        
        public static string ViewerUnnamed {
            get {
                return ResourceManager.GetString("ViewerUnnamed", resourceCulture);
            }
        }

        /// <summary>
        /// The key has this exact spelling, and the resource entry must match it for the help-file
        /// text to load. ViewerUpdateHelpFilesPrompt below is a different key.
        /// </summary>
        public static string ViewerUpateHelpFilesText {
            get {
                return ResourceManager.GetString("ViewerUpateHelpFilesText", resourceCulture);
            }
        }

        /// <summary>
        /// This title key carries the same spelling as the text key above and is matched literally.
        /// </summary>
        public static string ViewerUpateHelpFilesTitle {
            get {
                return ResourceManager.GetString("ViewerUpateHelpFilesTitle", resourceCulture);
            }
        }

        public static string ViewerUpdateBearingsText {
            get {
                return ResourceManager.GetString("ViewerUpdateBearingsText", resourceCulture);
            }
        }

        public static string ViewerUpdateBearingsTitle {
            get {
                return ResourceManager.GetString("ViewerUpdateBearingsTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This prompt is looked up under a differently spelled stem than the two help-file keys
        /// above, so each of the three needs its own entry in every culture.
        /// </summary>
        public static string ViewerUpdateHelpFilesPrompt {
            get {
                return ResourceManager.GetString("ViewerUpdateHelpFilesPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upper limit:.
        /// </summary>
        public static string ViewerUpperLimitColon {
            get {
                return ResourceManager.GetString("ViewerUpperLimitColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Upper middle.
        /// </summary>
        public static string ViewerUpperMid {
            get {
                return ResourceManager.GetString("ViewerUpperMid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User defined turning frequency.
        /// </summary>
        public static string ViewerUserDefinedTurningFrequency {
            get {
                return ResourceManager.GetString("ViewerUserDefinedTurningFrequency", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User ID.
        /// </summary>
        public static string ViewerUserId {
            get {
                return ResourceManager.GetString("ViewerUserId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Values.
        /// </summary>
        public static string ViewerValuesCount {
            get {
                return ResourceManager.GetString("ViewerValuesCount", resourceCulture);
            }
        }
        
        public static string ViewerVersion {
            get {
                return ResourceManager.GetString("ViewerVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vertical angle:.
        /// </summary>
        public static string ViewerVerticalAngleColon {
            get {
                return ResourceManager.GetString("ViewerVerticalAngleColon", resourceCulture);
            }
        }

        public static string ViewerView {
            get {
                return ResourceManager.GetString("ViewerView", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visible at start.
        /// </summary>
        public static string ViewerVisibleItemsOnStartup {
            get {
                return ResourceManager.GetString("ViewerVisibleItemsOnStartup", resourceCulture);
            }
        }
        
        public static string ViewerVolume {
            get {
                return ResourceManager.GetString("ViewerVolume", resourceCulture);
            }
        }
        
        public static string ViewerWaveFile {
            get {
                return ResourceManager.GetString("ViewerWaveFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wave file filter text is passed on unchanged, so the separators inside it must survive
        /// translation.
        ///   Looks up a localized string similar to Wave files (*.wav)|*.wav.
        /// </summary>
        public static string ViewerWaveFileFilter {
            get {
                return ResourceManager.GetString("ViewerWaveFileFilter", resourceCulture);
            }
        }
        
        public static string ViewerWindow {
            get {
                return ResourceManager.GetString("ViewerWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windowing.
        /// </summary>
        public static string ViewerWindowing {
            get {
                return ResourceManager.GetString("ViewerWindowing", resourceCulture);
            }
        }
        
        public static string ViewerWPO {
            get {
                return ResourceManager.GetString("ViewerWPO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-letter axis keys and their Colon and Axis variants are separate entries. A
        /// translation that changes one does not change the others.
        ///   Looks up a localized string similar to X.
        /// </summary>
        public static string ViewerX {
            get {
                return ResourceManager.GetString("ViewerX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X axis.
        /// </summary>
        public static string ViewerXAxis {
            get {
                return ResourceManager.GetString("ViewerXAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X:.
        /// </summary>
        public static string ViewerXColon {
            get {
                return ResourceManager.GetString("ViewerXColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X value.
        /// </summary>
        public static string ViewerXValue {
            get {
                return ResourceManager.GetString("ViewerXValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X values.
        /// </summary>
        public static string ViewerXValues {
            get {
                return ResourceManager.GetString("ViewerXValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string ViewerY {
            get {
                return ResourceManager.GetString("ViewerY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y axis.
        /// </summary>
        public static string ViewerYAxis {
            get {
                return ResourceManager.GetString("ViewerYAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y:.
        /// </summary>
        public static string ViewerYColon {
            get {
                return ResourceManager.GetString("ViewerYColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y values.
        /// </summary>
        public static string ViewerYValues {
            get {
                return ResourceManager.GetString("ViewerYValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z.
        /// </summary>
        public static string ViewerZ {
            get {
                return ResourceManager.GetString("ViewerZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z axis.
        /// </summary>
        public static string ViewerZAxis {
            get {
                return ResourceManager.GetString("ViewerZAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z:.
        /// </summary>
        public static string ViewerZColon {
            get {
                return ResourceManager.GetString("ViewerZColon", resourceCulture);
            }
        }

        public static string ViewerZoomIn {
            get {
                return ResourceManager.GetString("ViewerZoomIn", resourceCulture);
            }
        }

        public static string ViewerZoomOut {
            get {
                return ResourceManager.GetString("ViewerZoomOut", resourceCulture);
            }
        }

        /// <summary>
        /// Keys here drop the Viewer prefix. The lookup uses the literal name only, so the prefix
        /// carries no meaning for the resource manager.
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }

        /// <summary>
        /// Warning texts are read on demand like the rest. A key absent from every culture yields
        /// null rather than an exception, so callers that show the text need a non-null value.
        ///   Looks up a localized string similar to All manufacturers of this name are renamed..
        /// </summary>
        public static string WarningAllManufacturersRenamed {
            get {
                return ResourceManager.GetString("WarningAllManufacturersRenamed", resourceCulture);
            }
        }
        
        public static string WarningDiscontinuedBeltDrive {
            get {
                return ResourceManager.GetString("WarningDiscontinuedBeltDrive", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws when the entry under this key is not a string, and when no resource set
        /// for the culture or its fallbacks can be loaded. Only an absent key yields null.
        /// </summary>
        public static string WarningMeasurementNotRestarted {
            get {
                return ResourceManager.GetString("WarningMeasurementNotRestarted", resourceCulture);
            }
        }
    }
}
