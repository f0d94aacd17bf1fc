namespace ElsaFen.LibInternal.Globalization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Peak.
        /// </summary>
        public static string LabelCalculationTypePeak {
            // Each getter runs a fresh lookup on every read and keeps nothing, so a change to
            // resourceCulture or to the current UI culture shows up on the next read. When
            // resourceCulture is null, ResourceManager.GetString uses the current UI culture. If a
            // key has no entry in that culture, it falls back to parent cultures and then to the
            // neutral resources.
            get {
                // The string literal is the key in the resource file, and it is the only thing
                // that ties this property to its text. If a key is missing from every culture,
                // GetString returns null rather than throwing, so callers can get null here.
                return ResourceManager.GetString("LabelCalculationTypePeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peak2Peak.
        /// </summary>
        public static string LabelCalculationTypePeak2Peak {
            get {
                // Property name and key match exactly. Renaming one without the other makes the
                // lookup return null.
                return ResourceManager.GetString("LabelCalculationTypePeak2Peak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PeriodicValue.
        /// </summary>
        public static string LabelCalculationTypePeriodicValue {
            get {
                // The key must match the entry in the resource file character for character.
                // Resource lookups are case-sensitive unless the manager is set to ignore case.
                return ResourceManager.GetString("LabelCalculationTypePeriodicValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RainflowCount.
        /// </summary>
        public static string LabelCalculationTypeRainflowCount {
            get {
                // Same lookup pattern: the key literal, not the property name, selects the entry.
                return ResourceManager.GetString("LabelCalculationTypeRainflowCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roundness.
        /// </summary>
        public static string LabelCalculationTypeRoundness {
            get {
                // Key and property name are kept identical so a search for either finds both.
                return ResourceManager.GetString("LabelCalculationTypeRoundness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SignedPeak.
        /// </summary>
        public static string LabelCalculationTypeSignedPeak {
            get {
                // Lookup key for the signed-peak label. It is separate from the plain peak key, so
                // each can be translated on its own.
                return ResourceManager.GetString("LabelCalculationTypeSignedPeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpectralRMS.
        /// </summary>
        public static string LabelCalculationTypeSpectralRms {
            get {
                // The key spells "Rms" in mixed case while the summary text uses "RMS". Only the
                // key's exact spelling matters to the lookup.
                return ResourceManager.GetString("LabelCalculationTypeSpectralRms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TimeSignalRMS.
        /// </summary>
        public static string LabelCalculationTypeTimeSignaleRms {
            // The property name and its key both read "TimeSignaleRms". Because the lookup uses
            // the literal, the two must stay spelled the same for the text to resolve.
            get {
                // Changing this literal to a different spelling without changing the resource
                // entry to match makes the getter return null.
                return ResourceManager.GetString("LabelCalculationTypeTimeSignaleRms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger.
        /// </summary>
        public static string LabelCalculationTypeTrigger {
            get {
                // Key for the trigger calculation label.
                return ResourceManager.GetString("LabelCalculationTypeTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validator.
        /// </summary>
        public static string LabelCalculationTypeValidator {
            get {
                // Key for the validator calculation label.
                return ResourceManager.GetString("LabelCalculationTypeValidator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VDI3836.
        /// </summary>
        public static string LabelCalculationTypeVdi3836 {
            get {
                // The key carries the digits in its name, so the resource entry must use the same
                // digits.
                return ResourceManager.GetString("LabelCalculationTypeVdi3836", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WellhausenCounts.
        /// </summary>
        public static string LabelCalculationTypeWellhausenCounts {
            get {
                // Key for the Wellhausen counts label.
                return ResourceManager.GetString("LabelCalculationTypeWellhausenCounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to select Period and Direction.
        /// </summary>
        public static string LabelCommunicationStepTextSelectPeriodAndDir {
            get {
                // The key is an abbreviated form ("Dir") that the resource file must use as well.
                // The text itself starts in lower case, so callers that show it at the start of a
                // sentence handle capitalisation themselves.
                return ResourceManager.GetString("LabelCommunicationStepTextSelectPeriodAndDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compatibility Check.
        /// </summary>
        public static string LabelCompatibilityCheck {
            get {
                // Key for the compatibility check label.
                return ResourceManager.GetString("LabelCompatibilityCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Differentiated.
        /// </summary>
        public static string LabelDifferentiated {
            get {
                // Differentiated and Integrated are separate keys, so each direction of the signal
                // transform gets its own translation.
                return ResourceManager.GetString("LabelDifferentiated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Measurement.
        /// </summary>
        public static string LabelFirstMeasurement {
            get {
                // First and Last Measurement use separate keys and do not share text.
                return ResourceManager.GetString("LabelFirstMeasurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrated.
        /// </summary>
        public static string LabelIntegrated {
            get {
                // Counterpart key to LabelDifferentiated.
                return ResourceManager.GetString("LabelIntegrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Measurement.
        /// </summary>
        public static string LabelLastMeasurement {
            get {
                // Counterpart key to LabelFirstMeasurement.
                return ResourceManager.GetString("LabelLastMeasurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Alarm.
        /// </summary>
        public static string LabelMainAlarmAbbreviation {
            get {
                // The key says "Abbreviation" while the summary shows the full words. A
                // translation can be short or long without the key changing.
                return ResourceManager.GetString("LabelMainAlarmAbbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Speed Source Available.
        /// </summary>
        public static string LabelNoSpeedSourceAvailable {
            get {
                // Key for the text shown when no speed source is available.
                return ResourceManager.GetString("LabelNoSpeedSourceAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Alarm.
        /// </summary>
        public static string LabelPreAlarmAbbreviation {
            get {
                // Pairs with LabelMainAlarmAbbreviation. The two alarm levels keep separate keys.
                return ResourceManager.GetString("LabelPreAlarmAbbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Platform Viewer.
        /// </summary>
        public static string LabelServicePlatformViewer {
            get {
                // Key for the viewer label.
                return ResourceManager.GetString("LabelServicePlatformViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Source.
        /// </summary>
        public static string LabelSpeedSource {
            get {
                // Key for the speed source label.
                return ResourceManager.GetString("LabelSpeedSource", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to target.
        /// </summary>
        public static string LabelTarget
        {
            // The getter braces sit on their own lines here, unlike the others. This is layout
            // only and does not change the lookup.
            get
            {
                // The summary text is lower case ("target"), so any capitalisation is up to the
                // caller.
                return ResourceManager.GetString("LabelTarget", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trends.
        /// </summary>
        public static string LabelTrends {
            get {
                // Key for the trends label.
                return ResourceManager.GetString("LabelTrends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string Language {
            get {
                // The property is named Language and has no Label prefix. The key is the bare
                // word, and the resource file must match it.
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language-Tag.
        /// </summary>
        public static string LanguageTag {
            get {
                // Key for the caption over language tags, kept apart from the tag values below.
                return ResourceManager.GetString("LanguageTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to de-DE.
        /// </summary>
        public static string LanguageTagDE_DE {
            // The property name uses an underscore, because a C# identifier cannot contain a
            // hyphen, but the key keeps the hyphen. Writing the key as "LanguageTagDE_DE" would
            // miss the entry and return null.
            get {
                // Key with a hyphen, which matches the culture-tag form of the stored value.
                return ResourceManager.GetString("LanguageTagDE-DE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to en-GB.
        /// </summary>
        public static string LanguageTagEN_GB {
            // Underscore in the name, hyphen in the key, as for LanguageTagDE_DE.
            get {
                // The key must keep the hyphen between EN and GB.
                return ResourceManager.GetString("LanguageTagEN-GB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to es-ES.
        /// </summary>
        public static string LanguageTagES_ES {
            // Same name-to-key rule: underscore in C#, hyphen in the key.
            get {
                // Hyphenated key for the Spanish tag entry.
                return ResourceManager.GetString("LanguageTagES-ES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fr-FR.
        /// </summary>
        public static string LanguageTagFR_FR {
            // Same name-to-key rule as the other language tags.
            get {
                // Hyphenated key for the French tag entry.
                return ResourceManager.GetString("LanguageTagFR-FR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ja-JP.
        /// </summary>
        public static string LanguageTagJA_JP {
            // Same name-to-key rule as the other language tags.
            get {
                // Hyphenated key for the Japanese tag entry.
                return ResourceManager.GetString("LanguageTagJA-JP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ru-RU.
        /// </summary>
        public static string LanguageTagRU_RU {
            // Same name-to-key rule as the other language tags.
            get {
                // Hyphenated key for the Russian tag entry.
                return ResourceManager.GetString("LanguageTagRU-RU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to zh-CN.
        /// </summary>
        public static string LanguageTagZH_CN {
            // Same name-to-key rule as the other language tags.
            get {
                // Hyphenated key for the Chinese tag entry.
                return ResourceManager.GetString("LanguageTagZH-CN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last Update.
        /// </summary>
        public static string LastDownloadDate {
            // The property and key are named LastDownloadDate, while the summary text reads "Last
            // Update". The key decides which entry is read.
            get {
                return ResourceManager.GetString("LastDownloadDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License will expire in less than 14 days.
        /// </summary>
        public static string LicenseAboutToExpire {
            // The day count is part of the stored text, not a format argument. Changing the
            // warning threshold elsewhere does not change this sentence, so the resource text has
            // to be edited to match.
            get {
                return ResourceManager.GetString("LicenseAboutToExpire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensed to.
        /// </summary>
        public static string LicensedTo {
            get {
                // Label text only. The licensee name is supplied separately by the caller.
                return ResourceManager.GetString("LicensedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Based on the Private/Confidential Agreement a certificate with valid dates is needed. An expired certificate is a violation of the agreement.
        /// </summary>
        public static string LicenseExpiredText {
            get {
                // Long body text paired with LicenseExpiredTitle. The two keys are looked up
                // independently.
                return ResourceManager.GetString("LicenseExpiredText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warrantee expired.
        /// </summary>
        public static string LicenseExpiredTitle {
            get {
                // Title paired with LicenseExpiredText. The wording in the summary is whatever the
                // resource file holds, and the key is what binds it.
                return ResourceManager.GetString("LicenseExpiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Information.
        /// </summary>
        public static string LicenseInformation {
            get {
                // Key for the license information caption.
                return ResourceManager.GetString("LicenseInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration storage is secured by a license file, license file is corrupted...&lt;/br&gt;Tried to update following line of license to version &quot;{0}&quot;&lt;/br&gt;&quot;{1}&quot;&lt;/br&gt;but found the following&lt;/br&gt;&quot;{2}&quot;&lt;/br&gt;instead.&lt;/br&gt;Further details:&lt;/br&gt;&quot;{3}&quot;&lt;/br&gt;&lt;/br&gt;please contact administrator with the Help Desk.
        /// </summary>
        public static string LicenseIntroductoryText {
            // This text is a composite format string with four placeholders, {0} to {3}, so
            // callers pass it to string.Format with at least four arguments. With fewer,
            // string.Format throws FormatException.
            get {
                // The summary shows "&lt;/br&gt;" because the doc comment is XML-escaped. The
                // stored value holds a literal break tag, so the display must interpret markup.
                // Any literal brace added to a translation must be doubled, or formatting fails.
                return ResourceManager.GetString("LicenseIntroductoryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Manager.
        /// </summary>
        public static string LicenseManagerApplicationName {
            get {
                // Key for the license manager application name.
                return ResourceManager.GetString("LicenseManagerApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Data.
        /// </summary>
        public static string Licenses {
            get {
                // The property is Licenses, but the summary text is "License Data". Only the key
                // ties them together.
                return ResourceManager.GetString("Licenses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License valid until.
        /// </summary>
        public static string LicenseValidUntil {
            get {
                // Label only. The date is appended or formatted by the caller.
                return ResourceManager.GetString("LicenseValidUntil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Trends.
        /// </summary>
        public static string LimitTrends {
            get {
                // Plain label. LimitTrendsTo is the variant that carries a value.
                return ResourceManager.GetString("LimitTrends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Trends To {0}.
        /// </summary>
        public static string LimitTrendsTo {
            // The text contains "{0}", so it is meant for string.Format with one argument; for
            // example, formatting it with 100 gives "Limit Trends To 100". Shown without
            // formatting, the braces appear literally.
            get {
                // Translations must keep exactly one {0} placeholder, or formatting throws or
                // drops the value.
                return ResourceManager.GetString("LimitTrendsTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Data.
        /// </summary>
        public static string LoadAlarmDataFromDevice {
            // The Load* keys name data-loading steps. The summary texts are short nouns that name
            // the data being loaded.
            get {
                return ResourceManager.GetString("LoadAlarmDataFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferences.
        /// </summary>
        public static string LoadAlarmMaps {
            // LoadAlarmMaps and LoadConfiguration both carry the text "Preferences" in the summary
            // but remain separate keys. Each can be translated on its own.
            get {
                return ResourceManager.GetString("LoadAlarmMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturers.
        /// </summary>
        public static string LoadBearingManufacturersFromDevice {
            // Key for the manufacturers loading step.
            get {
                return ResourceManager.GetString("LoadBearingManufacturersFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing Type Data.
        /// </summary>
        public static string LoadBearings {
            // Key for the bearing type data loading step.
            get {
                return ResourceManager.GetString("LoadBearings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic Value Data.
        /// </summary>
        public static string LoadCharacteristicValueData {
            // Key for the characteristic value data loading step.
            get {
                return ResourceManager.GetString("LoadCharacteristicValueData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferences.
        /// </summary>
        public static string LoadConfiguration {
            // Shares its summary text with LoadAlarmMaps. Merging the two keys would make them
            // impossible to translate apart.
            get {
                return ResourceManager.GetString("LoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        public static string LoadData {
            // Key for the general data loading step.
            get {
                return ResourceManager.GetString("LoadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data must be loaded from the sensor before it can be plotted. It will be uploaded from the sensor automatically if &quot;Always Update&quot; is enabled in the File/Configuration dialog box, otherwise, it must be uploaded manually by clicking the &quot;Upload Data&quot; button..
        /// </summary>
        public static string LoadDataHint {
            // The hint quotes other UI captions ("Always Update", "Upload Data"). If those
            // captions are renamed, this text has to be changed by hand to keep matching.
            get {
                // The stored text holds literal double quotes; the summary escapes them only
                // because it is XML.
                return ResourceManager.GetString("LoadDataHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datasets.
        /// </summary>
        public static string LoadDatasets {
            // Key for the datasets loading step.
            get {
                return ResourceManager.GetString("LoadDatasets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported Features.
        /// </summary>
        public static string LoadDeviceFeaturesFromDevice {
            // Key for the supported features loading step.
            get {
                return ResourceManager.GetString("LoadDeviceFeaturesFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Data.
        /// </summary>
        public static string LoadJobData {
            // Key for the job data loading step.
            get {
                return ResourceManager.GetString("LoadJobData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logbook Entries.
        /// </summary>
        public static string LoadLogBookEntries {
            // Key for the log book entries loading step.
            get {
                return ResourceManager.GetString("LoadLogBookEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Data.
        /// </summary>
        public static string LoadMeasurementDataFromSensor {
            // Key for the sensor data loading step.
            get {
                return ResourceManager.GetString("LoadMeasurementDataFromSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Information.
        /// </summary>
        public static string LoadSystemInfoFromDevice {
            // Key for the system information loading step.
            get {
                return ResourceManager.GetString("LoadSystemInfoFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string LoadTemplates {
            // Key for the templates loading step.
            get {
                return ResourceManager.GetString("LoadTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trend Data.
        /// </summary>
        public static string LoadTrendData {
            // Key for the trend data loading step.
            get {
                return ResourceManager.GetString("LoadTrendData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string LoadUsersFromDevice {
            // Key for the user loading step.
            get {
                return ResourceManager.GetString("LoadUsersFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version Info.
        /// </summary>
        public static string LoadVersionInfosFromDevice {
            // Key for the version info loading step.
            get {
                return ResourceManager.GetString("LoadVersionInfosFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log.
        /// </summary>
        public static string Log {
            // Key for the log caption.
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Book entry stack overflow.
        /// </summary>
        public static string log_book_0030001 {
            // Key digits must stay identical to the event code they describe. A mismatched digit
            // gives another event's text or null.
            get {
                return ResourceManager.GetString("log_book_0030001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Book entry unknown.
        /// </summary>
        public static string log_book_0030002 {
            // The text for this entry reads as an "unknown" message, but it is still bound to its
            // own fixed code like every other entry.
            get {
                return ResourceManager.GetString("log_book_0030002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor Firmware update.
        /// </summary>
        public static string log_book_1000001 {
            // Key for the firmware update event.
            get {
                return ResourceManager.GetString("log_book_1000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hardware version changed.
        /// </summary>
        public static string log_book_1000018 {
            // Key for the hardware version change event.
            get {
                return ResourceManager.GetString("log_book_1000018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of valid speed sources changed.
        /// </summary>
        public static string log_book_1030016 {
            // Key for the speed source list change event.
            get {
                return ResourceManager.GetString("log_book_1030016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing vendor list changed.
        /// </summary>
        public static string log_book_1030017 {
            // Key for the bearing vendor list change event.
            get {
                return ResourceManager.GetString("log_book_1030017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing value data changed.
        /// </summary>
        public static string log_book_1030019 {
            // Key for the bearing value data change event.
            get {
                return ResourceManager.GetString("log_book_1030019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed GPS.
        /// </summary>
        public static string log_book_1060002 {
            // The 10600xx codes share the "Config changed" prefix in their texts. Each still has
            // its own key.
            get {
                // Key for the GPS configuration change event.
                return ResourceManager.GetString("log_book_1060002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Time sync (Replaced due to missing Franklin support).
        /// </summary>
        public static string log_book_1060003 {
            get {
                // Key for the time sync configuration change event.
                return ResourceManager.GetString("log_book_1060003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed First switch on.
        /// </summary>
        public static string log_book_1060004 {
            get {
                // Key for the first switch-on configuration change event.
                return ResourceManager.GetString("log_book_1060004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Measurement settings.
        /// </summary>
        public static string log_book_1060005 {
            get {
                // Key for the measurement settings configuration change event.
                return ResourceManager.GetString("log_book_1060005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Autotrigger.
        /// </summary>
        public static string log_book_1060006 {
            get {
                // Key for the autotrigger configuration change event.
                return ResourceManager.GetString("log_book_1060006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Derivative computation.
        /// </summary>
        public static string log_book_1060007 {
            get {
                // Key for the derivative computation configuration change event.
                return ResourceManager.GetString("log_book_1060007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Notification.
        /// </summary>
        public static string log_book_1060008 {
            get {
                // Key for the notification configuration change event.
                return ResourceManager.GetString("log_book_1060008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Magnetic field.
        /// </summary>
        public static string log_book_1060009 {
            get {
                // Key for the magnetic field configuration change event.
                return ResourceManager.GetString("log_book_1060009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Sensor Identification.
        /// </summary>
        public static string log_book_1060010 {
            get {
                // Key for the sensor identification configuration change event.
                return ResourceManager.GetString("log_book_1060010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Appearance.
        /// </summary>
        public static string log_book_1060011 {
            get {
                // Key for the appearance configuration change event.
                return ResourceManager.GetString("log_book_1060011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config changed Speedsource.
        /// </summary>
        public static string log_book_1060020 {
            get {
                // Key for the speed source configuration change event.
                return ResourceManager.GetString("log_book_1060020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enveloping config changed.
        /// </summary>
        public static string log_book_1070000 {
            get {
                // The codes ending in 0000 carry the general text for their group, and the
                // following codes name the specific part that changed.
                return ResourceManager.GetString("log_book_1070000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enveloping config changed Noise.
        /// </summary>
        public static string log_book_1070001 {
            get {
                // Key for the enveloping noise configuration change event.
                return ResourceManager.GetString("log_book_1070001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sharkfin config changed.
        /// </summary>
        public static string log_book_1080000 {
            get {
                // General entry for its group, as for log_book_1070000.
                return ResourceManager.GetString("log_book_1080000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sharkfin config changed Noise.
        /// </summary>
        public static string log_book_1080001 {
            get {
                // Key for the Sharkfin noise configuration change event.
                return ResourceManager.GetString("log_book_1080001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Millgenius config changed.
        /// </summary>
        public static string log_book_1200000 {
            get {
                // General entry for its group.
                return ResourceManager.GetString("log_book_1200000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waverider Pickup active with Logger Tag.
        /// </summary>
        public static string log_book_1200013 {
            get {
                // Key for the Waverider pickup event.
                return ResourceManager.GetString("log_book_1200013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed.
        /// </summary>
        public static string log_book_1260000 {
            get {
                // General entry for the characteristic value data group, codes 1260001 to 1260012.
                return ResourceManager.GetString("log_book_1260000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Characteristic value.
        /// </summary>
        public static string log_book_1260001 {
            get {
                // Key for the characteristic value change event.
                return ResourceManager.GetString("log_book_1260001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Signal Processing and Triggers.
        /// </summary>
        public static string log_book_1260002 {
            get {
                // Key for the signal processing and triggers change event.
                return ResourceManager.GetString("log_book_1260002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Sharkfin.
        /// </summary>
        public static string log_book_1260003 {
            get {
                // Key for the Sharkfin characteristic value change event.
                return ResourceManager.GetString("log_book_1260003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Millgenius.
        /// </summary>
        public static string log_book_1260004 {
            get {
                // Key for the Millgenius characteristic value change event.
                return ResourceManager.GetString("log_book_1260004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Band.
        /// </summary>
        public static string log_book_1260005 {
            get {
                // Key for the band change event.
                return ResourceManager.GetString("log_book_1260005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Exclude from Clear.
        /// </summary>
        public static string log_book_1260006 {
            get {
                // Key for the exclude-from-clear change event.
                return ResourceManager.GetString("log_book_1260006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Switching of Measurements.
        /// </summary>
        public static string log_book_1260007 {
            get {
                // Key for the switching of measurements change event.
                return ResourceManager.GetString("log_book_1260007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Signal settings.
        /// </summary>
        public static string log_book_1260008 {
            get {
                // Key for the signal settings change event.
                return ResourceManager.GetString("log_book_1260008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Measurement enable settings.
        /// </summary>
        public static string log_book_1260009 {
            get {
                // Key for the measurement enable settings change event.
                return ResourceManager.GetString("log_book_1260009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Mounted Bearing.
        /// </summary>
        public static string log_book_1260010 {
            get {
                // Key for the mounted bearing change event.
                return ResourceManager.GetString("log_book_1260010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Stamps/Timedata.
        /// </summary>
        public static string log_book_1260011 {
            get {
                // Key for the stamps and time data change event.
                return ResourceManager.GetString("log_book_1260011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristic value data config changed Optimal Line.
        /// </summary>
        public static string log_book_1260012 {
            get {
                // Key for the optimal line change event.
                return ResourceManager.GetString("log_book_1260012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery cell type mismatch .
        /// </summary>
        public static string log_book_1300024 {
            // Several battery and state texts end with a space before the final period in the
            // summary. Whatever whitespace the stored value holds is returned unchanged, because
            // GetString does not trim.
            get {
                // Key for the battery cell type mismatch event.
                return ResourceManager.GetString("log_book_1300024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery upgrade .
        /// </summary>
        public static string log_book_1300026 {
            get {
                // Key for the battery upgrade event.
                return ResourceManager.GetString("log_book_1300026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power management init .
        /// </summary>
        public static string log_book_1300028 {
            get {
                // Key for the power management init event.
                return ResourceManager.GetString("log_book_1300028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage product configured (has no permission to write log book).
        /// </summary>
        public static string log_book_1300050 {
            get {
                // Key for the storage product configured event.
                return ResourceManager.GetString("log_book_1300050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time base compensation mode init.
        /// </summary>
        public static string log_book_1300052 {
            get {
                // Key for the time base compensation mode init event.
                return ResourceManager.GetString("log_book_1300052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification blink reason new anomaly.
        /// </summary>
        public static string log_book_1300053 {
            get {
                // Key for the new anomaly notification blink event.
                return ResourceManager.GetString("log_book_1300053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset switch on count.
        /// </summary>
        public static string log_book_1300054 {
            get {
                // Key for the switch-on count reset event.
                return ResourceManager.GetString("log_book_1300054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sharkfin Sharkfin post process executed.
        /// </summary>
        public static string log_book_1300055 {
            get {
                // Key for the Sharkfin post process event.
                return ResourceManager.GetString("log_book_1300055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sharkfin Millgenius post process executed.
        /// </summary>
        public static string log_book_1300056 {
            get {
                // Key for the Millgenius post process event.
                return ResourceManager.GetString("log_book_1300056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewrite MFG init.
        /// </summary>
        public static string log_book_1300057 {
            get {
                // Key for the MFG rewrite init event.
                return ResourceManager.GetString("log_book_1300057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewrite pre rmg and efg init.
        /// </summary>
        public static string log_book_1300058 {
            get {
                // Key for the pre rmg and efg rewrite init event.
                return ResourceManager.GetString("log_book_1300058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewrite parameter file init.
        /// </summary>
        public static string log_book_1300060 {
            get {
                // Key for the parameter file rewrite init event.
                return ResourceManager.GetString("log_book_1300060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stamp manager reorganized.
        /// </summary>
        public static string log_book_1300062 {
            get {
                // Key for the stamp manager reorganization event.
                return ResourceManager.GetString("log_book_1300062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stamp manager sanity failure.
        /// </summary>
        public static string log_book_1300064 {
            get {
                // Key for the stamp manager sanity failure event.
                return ResourceManager.GetString("log_book_1300064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stamp manager collect stamp failure.
        /// </summary>
        public static string log_book_1300065 {
            get {
                // Key for the stamp manager collect stamp failure event.
                return ResourceManager.GetString("log_book_1300065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement data enabled flags zero  process mode Sharkfin.
        /// </summary>
        public static string log_book_1300067 {
            get {
                // Key for the Sharkfin enabled-flags-zero event.
                return ResourceManager.GetString("log_book_1300067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement data enabled flags zero process mode Millgenius.
        /// </summary>
        public static string log_book_1300069 {
            get {
                // Key for the Millgenius enabled-flags-zero event.
                return ResourceManager.GetString("log_book_1300069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor state disabled R eset switch turned on 3 consecutive times.
        /// </summary>
        public static string log_book_1300071 {
            get {
                // The number in this text ("3 consecutive times") is fixed in the resource. No
                // format argument supplies it.
                return ResourceManager.GetString("log_book_1300071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor state disabled LOCAL RP5 disabled.
        /// </summary>
        public static string log_book_1300073 {
            get {
                // Key for the local RP5 disabled event.
                return ResourceManager.GetString("log_book_1300073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor state disabled Packetsize too small.
        /// </summary>
        public static string log_book_1300075 {
            get {
                // Key for the packet size too small event.
                return ResourceManager.GetString("log_book_1300075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor state disabled Storage product time base init.
        /// </summary>
        public static string log_book_1300077 {
            get {
                // Key for the storage product time base init event.
                return ResourceManager.GetString("log_book_1300077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor state disabled Memory bitmaps init.
        /// </summary>
        public static string log_book_1300079 {
            get {
                // Key for the memory bitmaps init event.
                return ResourceManager.GetString("log_book_1300079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Sophisticated Bearing.
        /// </summary>
        public static string log_book_1300080 {
            get {
                // Key for the sophisticated bearing calculation event.
                return ResourceManager.GetString("log_book_1300080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication Connection released gateway.
        /// </summary>
        public static string log_book_1300100 {
            get {
                // Key for the gateway connection release event.
                return ResourceManager.GetString("log_book_1300100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication Connection released Gateway Error.
        /// </summary>
        public static string log_book_1300101 {
            get {
                // Key for the gateway error connection release event.
                return ResourceManager.GetString("log_book_1300101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication Check button Master Calibration datasets upload and removal.
        /// </summary>
        public static string log_book_1300110 {
            get {
                // Key for the master calibration datasets event.
                return ResourceManager.GetString("log_book_1300110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Z axis bulk point store value out of limits (too high).
        /// </summary>
        public static string log_book_1300200 {
            get {
                // Key for the Z axis bulk point store limit event.
                return ResourceManager.GetString("log_book_1300200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPS packet received.
        /// </summary>
        public static string log_book_1300202 {
            get {
                // Key for the valid GPS packet event.
                return ResourceManager.GetString("log_book_1300202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPS packet received not valid.
        /// </summary>
        public static string log_book_1300204 {
            get {
                // Key for the invalid GPS packet event.
                return ResourceManager.GetString("log_book_1300204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vr is after the during context.
        /// </summary>
        public static string log_book_1300205 {
            get {
                // The text is returned exactly as stored. The getter adds no context.
                return ResourceManager.GetString("log_book_1300205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vf is after the during context.
        /// </summary>
        public static string log_book_1300206 {
            get {
                // Key for the vf context event.
                return ResourceManager.GetString("log_book_1300206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBook comsemi devalarm 10.
        /// </summary>
        public static string log_book_1300212 {
            get {
                // Texts starting with "::" are returned as stored. Any display that treats a
                // leading "::" specially must do so itself.
                return ResourceManager.GetString("log_book_1300212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBook comsemi devalarm 12.
        /// </summary>
        public static string log_book_1300214 {
            get {
                // Key for the comsemi devalarm 12 event.
                return ResourceManager.GetString("log_book_1300214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning addAlarm::wrong alarm state id  16.
        /// </summary>
        public static string log_book_1300216 {
            get {
                // The number at the end of this text is literal, not a placeholder.
                return ResourceManager.GetString("log_book_1300216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to invalid machine 0.
        /// </summary>
        public static string log_book_1300218 {
            get {
                // The "0" here is part of the stored text, not a formatted value.
                return ResourceManager.GetString("log_book_1300218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage option is not activated, activate Open Data Logger STD or Open Data Logger ADV..
        /// </summary>
        public static string log_book_1300220 {
            get {
                // Key for the storage option not activated event.
                return ResourceManager.GetString("log_book_1300220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway info: unable to read/reload from sensor.
        /// </summary>
        public static string log_book_1300222 {
            get {
                // Key for the gateway info read failure event.
                return ResourceManager.GetString("log_book_1300222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UMTS is deactivated.
        /// </summary>
        public static string log_book_1300224 {
            get {
                // The UMTS entries, codes 1300224 to 1300230, cover the deactivated, pending,
                // failed and successful cases, each under its own key.
                return ResourceManager.GetString("log_book_1300224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activation of UMTS is already pending.
        /// </summary>
        public static string log_book_1300226 {
            get {
                // Key for the UMTS activation pending event.
                return ResourceManager.GetString("log_book_1300226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activation of UMTS failed (charge level too low, internal error or SD card removed).
        /// </summary>
        public static string log_book_1300228 {
            get {
                // Key for the UMTS activation failure event.
                return ResourceManager.GetString("log_book_1300228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activation of UMTS was successful.
        /// </summary>
        public static string log_book_1300230 {
            get {
                // Key for the UMTS activation success event.
                return ResourceManager.GetString("log_book_1300230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deactivation user data not found.
        /// </summary>
        public static string log_book_1300232 {
            get {
                // Key for the deactivation user data not found event.
                return ResourceManager.GetString("log_book_1300232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer product number (major).
        /// </summary>
        public static string log_book_1320000 {
            // The 13200xx texts mark some entries "(major)" or "(minor)". That marking is part of
            // the stored text only and plays no part in the lookup.
            get {
                // Key for the manufacturer product number event.
                return ResourceManager.GetString("log_book_1320000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer vendor product number (major).
        /// </summary>
        public static string log_book_1320001 {
            get {
                // Key for the customer vendor product number event.
                return ResourceManager.GetString("log_book_1320001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer order number (minor).
        /// </summary>
        public static string log_book_1320002 {
            get {
                // Key for the customer order number event.
                return ResourceManager.GetString("log_book_1320002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Online date (minor).
        /// </summary>
        public static string log_book_1320003 {
            get {
                // Key for the online date event.
                return ResourceManager.GetString("log_book_1320003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation date (minor).
        /// </summary>
        public static string log_book_1320004 {
            get {
                // Key for the installation date event.
                return ResourceManager.GetString("log_book_1320004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation (mounting) date (minor).
        /// </summary>
        public static string log_book_1320005 {
            get {
                // Key for the installation mounting date event.
                return ResourceManager.GetString("log_book_1320005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time zone name (minor).
        /// </summary>
        public static string log_book_1320006 {
            get {
                // Key for the time zone name event.
                return ResourceManager.GetString("log_book_1320006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine name (minor).
        /// </summary>
        public static string log_book_1320007 {
            get {
                // Key for the machine name event.
                return ResourceManager.GetString("log_book_1320007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway info (minor).
        /// </summary>
        public static string log_book_1320008 {
            get {
                // Key for the gateway info event.
                return ResourceManager.GetString("log_book_1320008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed source configuration.
        /// </summary>
        public static string log_book_1320009 {
            get {
                // Key for the speed source configuration event.
                return ResourceManager.GetString("log_book_1320009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Product Name.
        /// </summary>
        public static string log_book_1320010 {
            get {
                // Key for the user product name event.
                return ResourceManager.GetString("log_book_1320010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalogue Product Name.
        /// </summary>
        public static string log_book_1320011 {
            get {
                // Key for the catalogue product name event.
                return ResourceManager.GetString("log_book_1320011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway parameter error.
        /// </summary>
        public static string log_book_1320012 {
            get {
                // Key for the gateway parameter error event.
                return ResourceManager.GetString("log_book_1320012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product parameters initialized.
        /// </summary>
        public static string log_book_1320013 {
            get {
                // Key for the product parameters initialized event.
                return ResourceManager.GetString("log_book_1320013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine power on reset.
        /// </summary>
        public static string log_book_1320014 {
            get {
                // Codes 1320014 to 1320018 name different reset causes, one key each.
                return ResourceManager.GetString("log_book_1320014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine brown-out reset.
        /// </summary>
        public static string log_book_1320015 {
            get {
                // Key for the brown-out reset event.
                return ResourceManager.GetString("log_book_1320015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine reset.
        /// </summary>
        public static string log_book_1320016 {
            get {
                // Key for the machine reset event.
                return ResourceManager.GetString("log_book_1320016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine vbat reset.
        /// </summary>
        public static string log_book_1320017 {
            get {
                // Key for the vbat reset event.
                return ResourceManager.GetString("log_book_1320017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine watchdog reset.
        /// </summary>
        public static string log_book_1320018 {
            get {
                // Key for the watchdog reset event.
                return ResourceManager.GetString("log_book_1320018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change UnitCategory.
        /// </summary>
        public static string log_book_1320019 {
            get {
                // Key for the unit category change event.
                return ResourceManager.GetString("log_book_1320019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing vendor name.
        /// </summary>
        public static string log_book_1320020 {
            get {
                // Key for the bearing vendor name event.
                return ResourceManager.GetString("log_book_1320020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Localization Configuration: language status.
        /// </summary>
        public static string log_book_1320021 {
            get {
                // Key for the localization language status event.
                return ResourceManager.GetString("log_book_1320021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication stack overflow.
        /// </summary>
        public static string log_book_1320022 {
            get {
                // Key for the communication stack overflow event.
                return ResourceManager.GetString("log_book_1320022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine PAPS.
        /// </summary>
        public static string log_book_1320023 {
            get {
                // Key for the machine PAPS event.
                return ResourceManager.GetString("log_book_1320023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery replacing for cellType .
        /// </summary>
        public static string log_book_1360025 {
            get {
                // Key for the battery replacing event.
                return ResourceManager.GetString("log_book_1360025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Battery init .
        /// </summary>
        public static string log_book_1360027 {
            get {
                // Key for the battery init event.
                return ResourceManager.GetString("log_book_1360027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On charge state enabled .
        /// </summary>
        public static string log_book_1360040 {
            get {
                // Key for the on-charge state event.
                return ResourceManager.GetString("log_book_1360040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Off charge state enabled .
        /// </summary>
        public static string log_book_1360041 {
            // The summary text for this entry starts with a space. Stored whitespace comes back
            // unchanged, so a leading space shows up wherever the text is placed.
            get {
                // Key for the off-charge state event.
                return ResourceManager.GetString("log_book_1360041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waking up switch state enabled .
        /// </summary>
        public static string log_book_1360042 {
            get {
                // Key for the waking-up switch state event.
                return ResourceManager.GetString("log_book_1360042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleeping switch state enabled .
        /// </summary>
        public static string log_book_1360043 {
            get {
                // Key for the sleeping switch state event.
                return ResourceManager.GetString("log_book_1360043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time base compensation mode enabled .
        /// </summary>
        public static string log_book_1360051 {
            get {
                // Key for the time base compensation mode enabled event.
                return ResourceManager.GetString("log_book_1360051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification blink state enabled .
        /// </summary>
        public static string log_book_1360061 {
            get {
                // Key for the notification blink state event.
                return ResourceManager.GetString("log_book_1360061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning on magnetic switch 1 .
        /// </summary>
        public static string log_book_1360063 {
            // Switches 1 and 2 have separate on and off codes: on is 1360063 and 1360064, off is
            // 1360066 and 1360068.
            get {
                // Key for magnetic switch 1 turning on.
                return ResourceManager.GetString("log_book_1360063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning on magnetic switch 2 .
        /// </summary>
        public static string log_book_1360064 {
            get {
                // Key for magnetic switch 2 turning on.
                return ResourceManager.GetString("log_book_1360064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning off magnetic switch 1 .
        /// </summary>
        public static string log_book_1360066 {
            get {
                // Key for magnetic switch 1 turning off.
                return ResourceManager.GetString("log_book_1360066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning off magnetic switch 2 .
        /// </summary>
        public static string log_book_1360068 {
            get {
                // Key for magnetic switch 2 turning off.
                return ResourceManager.GetString("log_book_1360068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sleeping switch state enabled due to ScheduleClose.
        /// </summary>
        public static string log_book_1360070 {
            get {
                // Key for the sleeping switch state due to ScheduleClose event.
                return ResourceManager.GetString("log_book_1360070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning on magnetic switch 3 for maintenance purpose.
        /// </summary>
        public static string log_book_1360072 {
            get {
                // Switch 3 has its own on and off pair, 1360072 and 1360074.
                return ResourceManager.GetString("log_book_1360072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning off magnetic switch 3 for maintenance purpose.
        /// </summary>
        public static string log_book_1360074 {
            get {
                // Key for magnetic switch 3 turning off.
                return ResourceManager.GetString("log_book_1360074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AOP event overwritten due to low priority event and fullfilled buffer.
        /// </summary>
        public static string log_book_1360076 {
            get {
                // Key for the AOP event overwritten event.
                return ResourceManager.GetString("log_book_1360076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event overwritten.
        /// </summary>
        public static string log_book_1360078 {
            get {
                // Key for the event overwritten event.
                return ResourceManager.GetString("log_book_1360078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD VR_BF.
        /// </summary>
        public static string log_book_1360201 {
            get {
                // The CMD and SPI variants of the same name use different codes, so they remain
                // separate keys.
                return ResourceManager.GetString("log_book_1360201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode SPI VR_BF.
        /// </summary>
        public static string log_book_1360203 {
            get {
                // Key for the SPI VR_BF event.
                return ResourceManager.GetString("log_book_1360203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD VF_BF.
        /// </summary>
        public static string log_book_1360207 {
            get {
                // Key for the CMD VF_BF event.
                return ResourceManager.GetString("log_book_1360207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD VR_NEW_ANOMALY.
        /// </summary>
        public static string log_book_1360213 {
            get {
                // Key for the CMD VR_NEW_ANOMALY event.
                return ResourceManager.GetString("log_book_1360213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode SPI VR_NEW_ANOMALY.
        /// </summary>
        public static string log_book_1360215 {
            get {
                // Key for the SPI VR_NEW_ANOMALY event.
                return ResourceManager.GetString("log_book_1360215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD VF_NEW_ANOMALY.
        /// </summary>
        public static string log_book_1360217 {
            get {
                // Key for the CMD VF_NEW_ANOMALY event.
                return ResourceManager.GetString("log_book_1360217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD VR_TRSH.
        /// </summary>
        public static string log_book_1360219 {
            get {
                // Key for the CMD VR_TRSH event.
                return ResourceManager.GetString("log_book_1360219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode SPI VR_TRSH.
        /// </summary>
        public static string log_book_1360221 {
            get {
                // Key for the SPI VR_TRSH event.
                return ResourceManager.GetString("log_book_1360221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD VF_TRSH.
        /// </summary>
        public static string log_book_1360223 {
            get {
                // Key for the CMD VF_TRSH event.
                return ResourceManager.GetString("log_book_1360223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode CMD BOOT.
        /// </summary>
        public static string log_book_1360225 {
            get {
                // Key for the CMD BOOT event.
                return ResourceManager.GetString("log_book_1360225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ::LogBookCode GATEWAY INFO.
        /// </summary>
        public static string log_book_1360227 {
            get {
                // Key for the gateway info event.
                return ResourceManager.GetString("log_book_1360227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD Car Full.
        /// </summary>
        public static string log_book_1360229 {
            get {
                // The lookup returns the stored text as it is, including its spelling.
                return ResourceManager.GetString("log_book_1360229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SD Low Power.
        /// </summary>
        public static string log_book_1360231 {
            get {
                // Key for the SD low power event.
                return ResourceManager.GetString("log_book_1360231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor setting update.
        /// </summary>
        public static string log_book_1360233 {
            get {
                // Key for the sensor setting update event.
                return ResourceManager.GetString("log_book_1360233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comsemi config changed.
        /// </summary>
        public static string log_book_1370000 {
            get {
                // General entry for the comsemi group.
                return ResourceManager.GetString("log_book_1370000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comsemi hardware Initialization.
        /// </summary>
        public static string log_book_1370001 {
            get {
                // Key for the comsemi hardware initialization event.
                return ResourceManager.GetString("log_book_1370001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter range check value invalid for .
        /// </summary>
        public static string log_book_1430010 {
            // The text ends with "for ", with no placeholder, so the parameter name has to be
            // appended by the caller.
            get {
                return ResourceManager.GetString("log_book_1430010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor is reset interval maybe outdated .
        /// </summary>
        public static string log_book_1430011 {
            get {
                // Key for the reset interval outdated event.
                return ResourceManager.GetString("log_book_1430011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only watchdog update possible {0:x02}.
        /// </summary>
        public static string log_book_1430012 {
            // This is a format string. "{0:x02}" writes an integer argument as lowercase hex
            // padded to at least two digits; for example, 10 becomes "0a" and 255 stays "ff".
            get {
                // The argument must be an integer type for the x format. A string or a double
                // makes string.Format throw FormatException.
                return ResourceManager.GetString("log_book_1430012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTC not valid transmit modes work as normal.
        /// </summary>
        public static string log_book_1430020 {
            get {
                // Key for the RTC not valid event.
                return ResourceManager.GetString("log_book_1430020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor timer started .
        /// </summary>
        public static string log_book_1460000 {
            // Codes 1460000 to 1460009 are startup entries, one key per startup path.
            get {
                // Key for the timer started startup path.
                return ResourceManager.GetString("log_book_1460000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor normal .
        /// </summary>
        public static string log_book_1460001 {
            get {
                // Key for the normal startup path.
                return ResourceManager.GetString("log_book_1460001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor timer remaining .
        /// </summary>
        public static string log_book_1460002 {
            get {
                // Key for the timer remaining startup path.
                return ResourceManager.GetString("log_book_1460002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor decision measure .
        /// </summary>
        public static string log_book_1460003 {
            get {
                // Key for the decision measure startup path.
                return ResourceManager.GetString("log_book_1460003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor otherwise .
        /// </summary>
        public static string log_book_1460004 {
            get {
                // Key for the S6 VB otherwise startup path.
                return ResourceManager.GetString("log_book_1460004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor side WIO .
        /// </summary>
        public static string log_book_1460005 {
            get {
                // Key for the side WIO startup path.
                return ResourceManager.GetString("log_book_1460005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S6 VB Sensor config infologger .
        /// </summary>
        public static string log_book_1460006 {
            get {
                // Key for the config infologger startup path.
                return ResourceManager.GetString("log_book_1460006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup Super low power .
        /// </summary>
        public static string log_book_1460007 {
            get {
                // Key for the super low power startup path.
                return ResourceManager.GetString("log_book_1460007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup S2 low power .
        /// </summary>
        public static string log_book_1460008 {
            get {
                // Key for the S2 low power startup path.
                return ResourceManager.GetString("log_book_1460008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startup otherwise .
        /// </summary>
        public static string log_book_1460009 {
            get {
                // Key for the general otherwise startup path.
                return ResourceManager.GetString("log_book_1460009", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry has no summary, so its text can only be seen in the resource file. It follows
        /// the same rule: the key literal decides what is returned, and it returns null if the
        /// entry is absent.
        /// </summary>
        public static string log_book_1460013 {
            get {
                // Key for this event. The lookup works the same way as for the entries that have
                // summaries.
                return ResourceManager.GetString("log_book_1460013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algo first start burst length does not fit.
        /// </summary>
        public static string log_book_1460014 {
            // The Algo entries, codes 1460014 to 1460019, each cover one burst or peak-count
            // condition.
            get {
                return ResourceManager.GetString("log_book_1460014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algo running burst smaller than peak count (short burst).
        /// </summary>
        public static string log_book_1460015 {
            get {
                // Key for the short burst condition.
                return ResourceManager.GetString("log_book_1460015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algo running burst smaller than peak count (incomplete burst).
        /// </summary>
        public static string log_book_1460016 {
            get {
                // Key for the incomplete burst condition.
                return ResourceManager.GetString("log_book_1460016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algo burst finished, but nPeaks not initialized.
        /// </summary>
        public static string log_book_1460017 {
            get {
                // Key for the burst finished without initialized peak count condition.
                return ResourceManager.GetString("log_book_1460017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algo finished symmetric burst flag set but normal burst.
        /// </summary>
        public static string log_book_1460018 {
            get {
                // Key for the symmetric burst flag set on a normal burst condition.
                return ResourceManager.GetString("log_book_1460018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algo running and finished symmetric burst detected but we want normal burst and normal peak count.
        /// </summary>
        public static string log_book_1460019 {
            get {
                // Key for the unwanted symmetric burst detection condition.
                return ResourceManager.GetString("log_book_1460019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selftest done (PASSED or FAILURE, next translation will be for failed test).
        /// </summary>
        public static string log_book_1560000 {
            // By its own text, this entry reports the overall self-test result, and a failed-test
            // entry follows it.
            get {
                return ResourceManager.GetString("log_book_1560000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _READ ID.
        /// </summary>
        public static string log_book_1560001 {
            // Self-test codes come in pairs: an odd code for PASSED and the next even code for
            // FAILED of the same step, for example 1560001 and 1560002 for READ ID.
            get {
                return ResourceManager.GetString("log_book_1560001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest FAILED _READ ID.
        /// </summary>
        public static string log_book_1560002 {
            get {
                // The FAILED partner of 1560001.
                return ResourceManager.GetString("log_book_1560002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _RESET.
        /// </summary>
        public static string log_book_1560003 {
            get {
                // The PASSED entry for RESET.
                return ResourceManager.GetString("log_book_1560003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest FAILED _RESET.
        /// </summary>
        public static string log_book_1560004 {
            get {
                // The FAILED entry for RESET.
                return ResourceManager.GetString("log_book_1560004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _SR.
        /// </summary>
        public static string log_book_1560005 {
            get {
                // The PASSED entry for SR.
                return ResourceManager.GetString("log_book_1560005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest FAILED _SR.
        /// </summary>
        public static string log_book_1560006 {
            get {
                // The FAILED entry for SR.
                return ResourceManager.GetString("log_book_1560006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _WRITE SR.
        /// </summary>
        public static string log_book_1560007 {
            get {
                // The PASSED entry for WRITE SR.
                return ResourceManager.GetString("log_book_1560007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest FAILED _WRITE SR.
        /// </summary>
        public static string log_book_1560008 {
            get {
                // The FAILED entry for WRITE SR.
                return ResourceManager.GetString("log_book_1560008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _CLEAR.
        /// </summary>
        public static string log_book_1560009 {
            get {
                // The PASSED entry for CLEAR.
                return ResourceManager.GetString("log_book_1560009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest FAILED _CLEAR.
        /// </summary>
        public static string log_book_1560010 {
            get {
                // The FAILED entry for CLEAR.
                return ResourceManager.GetString("log_book_1560010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _WRITE CLR GPIO.
        /// </summary>
        public static string log_book_1560011 {
            get {
                // The PASSED entry for WRITE CLR GPIO.
                return ResourceManager.GetString("log_book_1560011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest FAILED _WRITE CLR GPIO.
        /// </summary>
        public static string log_book_1560012 {
            get {
                // The FAILED entry for WRITE CLR GPIO.
                return ResourceManager.GetString("log_book_1560012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  SelfTest PASSED _WRITE and SR GPIO.
        /// </summary>
        public static string log_book_1560013 {
            get {
                // The PASSED entry for WRITE and SR GPIO.
                return ResourceManager.GetString("log_book_1560013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  selfTest FAILED _WRITE and SR GPIO.
        /// </summary>
        public static string log_book_1560014 {
            // Some self-test texts write "selfTest" with a lower-case s. The lookup returns the
            // case as stored.
            get {
                // The FAILED entry for WRITE and SR GPIO.
                return ResourceManager.GetString("log_book_1560014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  selfTest PASSED _EE HGH.
        /// </summary>
        public static string log_book_1560015 {
            get {
                // The PASSED entry for EE HGH.
                return ResourceManager.GetString("log_book_1560015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelfTest  selfTest FAILED _EE HGH.
        /// </summary>
        public static string log_book_1560016 {
            get {
                // The FAILED entry for EE HGH, the last pair in the self-test group.
                return ResourceManager.GetString("log_book_1560016", resourceCulture);
            }
        }
    }
}
