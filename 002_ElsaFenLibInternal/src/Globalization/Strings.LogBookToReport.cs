/*
 * Exposes localized interface and log texts as static string properties of the partial Strings
 * class. Each getter passes its own property name, as a string literal, to
 * ResourceManager.GetString together with resourceCulture. All getters share those two members.
 * Nothing is stored or computed here, so every read is a fresh lookup. A culture change therefore
 * shows up on the next access. A key that no culture in the fallback chain contains makes the
 * getter return null instead of throwing, and callers that format or show the value have to allow
 * for that.
 */
using System;
using System.Text;

namespace ElsaFen.LibInternal.Globalization {
    public partial class Strings {
        /// <summary>
        /// The numeric suffix is only part of the key literal. Nothing here parses or computes it,
        /// so the property name, the literal and the resource entry must stay identical character
        /// for character.
        /// </summary>
        public static string log_book_1560017 {
            get {
                // Passing resourceCulture chooses the culture for this one lookup. If that field
                // holds null, ResourceManager uses the current thread's UI culture instead, so the
                // same getter can return different text on threads with different UI cultures.
                return ResourceManager.GetString("log_book_1560017", resourceCulture);
            }
        }

        /// <summary>
        /// The entries from 1600003 through 1600006 are four independent keys. No getter builds its
        /// key from a number, so adding an entry in this range means adding both a resource entry
        /// and a getter with the same literal.
        /// </summary>
        public static string log_book_1600003 {
            get {
                return ResourceManager.GetString("log_book_1600003", resourceCulture);
            }
        }

        public static string log_book_1600004 {
            get {
                return ResourceManager.GetString("log_book_1600004", resourceCulture);
            }
        }

        public static string log_book_1600005 {
            get {
                return ResourceManager.GetString("log_book_1600005", resourceCulture);
            }
        }

        public static string log_book_1600006 {
            get {
                return ResourceManager.GetString("log_book_1600006", resourceCulture);
            }
        }

        /// <summary>
        /// The 1601000 to 1601002 keys follow the same pattern: a fixed literal per property and no
        /// shared formatting or lookup logic beyond GetString.
        /// </summary>
        public static string log_book_1601000 {
            get {
                return ResourceManager.GetString("log_book_1601000", resourceCulture);
            }
        }

        public static string log_book_1601001 {
            get {
                return ResourceManager.GetString("log_book_1601001", resourceCulture);
            }
        }

        public static string log_book_1601002 {
            get {
                return ResourceManager.GetString("log_book_1601002", resourceCulture);
            }
        }

        /// <summary>
        /// Ten keys run from 1602000 through 1602009, one getter each. A caller that forms a key
        /// such as "log_book_" + n and calls ResourceManager.GetString directly gets null for any n
        /// without an entry.
        /// </summary>
        public static string log_book_1602000 {
            get {
                return ResourceManager.GetString("log_book_1602000", resourceCulture);
            }
        }

        public static string log_book_1602001 {
            get {
                return ResourceManager.GetString("log_book_1602001", resourceCulture);
            }
        }

        public static string log_book_1602002 {
            get {
                return ResourceManager.GetString("log_book_1602002", resourceCulture);
            }
        }

        public static string log_book_1602003 {
            get {
                return ResourceManager.GetString("log_book_1602003", resourceCulture);
            }
        }

        public static string log_book_1602004 {
            get {
                return ResourceManager.GetString("log_book_1602004", resourceCulture);
            }
        }

        public static string log_book_1602005 {
            get {
                return ResourceManager.GetString("log_book_1602005", resourceCulture);
            }
        }

        public static string log_book_1602006 {
            get {
                return ResourceManager.GetString("log_book_1602006", resourceCulture);
            }
        }

        public static string log_book_1602007 {
            get {
                return ResourceManager.GetString("log_book_1602007", resourceCulture);
            }
        }

        public static string log_book_1602008 {
            get {
                return ResourceManager.GetString("log_book_1602008", resourceCulture);
            }
        }

        public static string log_book_1602009 {
            get {
                return ResourceManager.GetString("log_book_1602009", resourceCulture);
            }
        }

        /// <summary>
        /// 1603000 to 1603002 make three more fixed keys. The gap to 1630001 below only means that
        /// no entries in between are looked up in this part.
        /// </summary>
        public static string log_book_1603000 {
            get {
                return ResourceManager.GetString("log_book_1603000", resourceCulture);
            }
        }

        public static string log_book_1603001 {
            get {
                return ResourceManager.GetString("log_book_1603001", resourceCulture);
            }
        }

        public static string log_book_1603002 {
            get {
                return ResourceManager.GetString("log_book_1603002", resourceCulture);
            }
        }

        /// <summary>
        /// The log_book keys above 1603002 are single entries or short runs: 1630001, 1660000,
        /// 1660002, 1730001 to 1730003, 1760004, 1860000 and 1860001. Each is looked up only by its
        /// exact literal.
        /// </summary>
        public static string log_book_1630001 {
            get {
                return ResourceManager.GetString("log_book_1630001", resourceCulture);
            }
        }

        public static string log_book_1660000 {
            get {
                return ResourceManager.GetString("log_book_1660000", resourceCulture);
            }
        }

        public static string log_book_1660002 {
            get {
                return ResourceManager.GetString("log_book_1660002", resourceCulture);
            }
        }

        public static string log_book_1730001 {
            get {
                return ResourceManager.GetString("log_book_1730001", resourceCulture);
            }
        }

        public static string log_book_1730002 {
            get {
                return ResourceManager.GetString("log_book_1730002", resourceCulture);
            }
        }

        public static string log_book_1730003 {
            get {
                return ResourceManager.GetString("log_book_1730003", resourceCulture);
            }
        }

        public static string log_book_1760004 {
            get {
                return ResourceManager.GetString("log_book_1760004", resourceCulture);
            }
        }

        /// <summary>
        /// Renaming this property without changing the literal keeps the lookup working but breaks
        /// callers. Changing only the literal keeps callers compiling but makes the getter return
        /// null if no entry carries the new name.
        /// </summary>
        public static string log_book_1860000 {
            get {
                return ResourceManager.GetString("log_book_1860000", resourceCulture);
            }
        }

        public static string log_book_1860001 {
            get {
                return ResourceManager.GetString("log_book_1860001", resourceCulture);
            }
        }

        /// <summary>
        /// In this part the ai channel names run from 1 to 8, the dis names from 1 to 4 and the vib
        /// names from 1 to 4. A caller mapping a channel index n to these getters must stay inside
        /// those ranges. For example, a key built as "logical_input_channel_name_ai_" + 9 has no
        /// getter here.
        /// </summary>
        public static string logical_input_channel_name_ai_1 {
            get {
                // A translation that lacks this entry falls back to its parent culture and then to
                // the neutral resources. Null comes back only when none of them has the key.
                return ResourceManager.GetString("logical_input_channel_name_ai_1", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_2 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_2", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_3 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_3", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_4 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_4", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_5 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_5", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_6 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_6", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_7 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_7", resourceCulture);
            }
        }

        public static string logical_input_channel_name_ai_8 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_ai_8", resourceCulture);
            }
        }

        /// <summary>
        /// The dis entries are a separate family of four. dis_1 and ai_1 are unrelated keys, even
        /// though both carry index 1.
        /// </summary>
        public static string logical_input_channel_name_dis_1 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_dis_1", resourceCulture);
            }
        }

        public static string logical_input_channel_name_dis_2 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_dis_2", resourceCulture);
            }
        }

        public static string logical_input_channel_name_dis_3 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_dis_3", resourceCulture);
            }
        }

        public static string logical_input_channel_name_dis_4 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_dis_4", resourceCulture);
            }
        }

        /// <summary>
        /// The vib entries are the third channel family, also four keys long. Every family uses the
        /// same logical_input_channel_name_ prefix followed by its family tag and index.
        /// </summary>
        public static string logical_input_channel_name_vib_1 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_vib_1", resourceCulture);
            }
        }

        public static string logical_input_channel_name_vib_2 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_vib_2", resourceCulture);
            }
        }

        public static string logical_input_channel_name_vib_3 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_vib_3", resourceCulture);
            }
        }

        public static string logical_input_channel_name_vib_4 {
            get {
                return ResourceManager.GetString("logical_input_channel_name_vib_4", resourceCulture);
            }
        }

        /// <summary>
        /// The five Lubrication keys are separate texts. Agedlubricant has a lower-case l, and
        /// lookups compare names case-sensitively unless IgnoreCase is set on the manager, so the
        /// literal has to keep that casing.
        /// </summary>
        public static string LubricationAgedlubricant {
            get {
                return ResourceManager.GetString("LubricationAgedlubricant", resourceCulture);
            }
        }

        public static string LubricationGeneric {
            get {
                return ResourceManager.GetString("LubricationGeneric", resourceCulture);
            }
        }

        public static string LubricationOverLubrication {
            get {
                return ResourceManager.GetString("LubricationOverLubrication", resourceCulture);
            }
        }

        public static string LubricationUnderLubrication {
            get {
                return ResourceManager.GetString("LubricationUnderLubrication", resourceCulture);
            }
        }

        public static string LubricationWrongLubricant {
            get {
                return ResourceManager.GetString("LubricationWrongLubricant", resourceCulture);
            }
        }

        /// <summary>
        /// MailboxFolderNotAvailableDescription and MailboxFolderNotFoundText are two distinct
        /// entries. Code that shows one cannot rely on the other's wording.
        /// </summary>
        public static string MailboxFolderNotAvailableDescription {
            get {
                return ResourceManager.GetString("MailboxFolderNotAvailableDescription", resourceCulture);
            }
        }

        public static string MailboxFolderNotFoundText {
            get {
                return ResourceManager.GetString("MailboxFolderNotFoundText", resourceCulture);
            }
        }

        /// <summary>
        /// Button caption for adding a mailbox import rule. Like every getter here, it returns
        /// whatever the resource entry holds for the chosen culture.
        /// </summary>
        public static string MailboxImportAddRuleButtonText {
            get {
                return ResourceManager.GetString("MailboxImportAddRuleButtonText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        public static string MailClassificationDaily {
            // The classification getters do not validate their text. A resource value that is
            // empty comes back as an empty string, not as null.
            get {
                return ResourceManager.GetString("MailClassificationDaily", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled "Jearly" as it stands. Changing that spelling here without changing
        /// the resource entry makes the lookup return null.
        ///   Looks up a localized string similar to Yearly.
        /// </summary>
        public static string MailClassificationJearly {
            get {
                return ResourceManager.GetString("MailClassificationJearly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string MailClassificationMonthly {
            get {
                return ResourceManager.GetString("MailClassificationMonthly", resourceCulture);
            }
        }

        /// <summary>
        /// The Overall classification sits beside the daily, weekly, monthly and Jearly ones. Any
        /// list built from these keys has to include it.
        ///   Looks up a localized string similar to Overall.
        /// </summary>
        public static string MailClassificationOverall {
            get {
                return ResourceManager.GetString("MailClassificationOverall", resourceCulture);
            }
        }

        /// <summary>
        /// MailClassificationWeekly carries no summary but is looked up the same way as its
        /// neighbours. It is a different key from any plain Weekly entry, so the two can be
        /// translated differently.
        /// </summary>
        public static string MailClassificationWeekly {
            get {
                return ResourceManager.GetString("MailClassificationWeekly", resourceCulture);
            }
        }

        /// <summary>
        /// MailExport and Manual are short labels whose values depend entirely on the resource
        /// entry for the active culture.
        /// </summary>
        public static string MailExport {
            get {
                return ResourceManager.GetString("MailExport", resourceCulture);
            }
        }

        public static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }

        /// <summary>
        /// MaToolApplicationName and MaToolInstallerApplicationName are separate keys. The
        /// installer name does not derive from the application name, so the two can diverge between
        /// cultures.
        /// </summary>
        public static string MaToolApplicationName {
            get {
                return ResourceManager.GetString("MaToolApplicationName", resourceCulture);
            }
        }

        public static string MaToolInstallerApplicationName {
            get {
                return ResourceManager.GetString("MaToolInstallerApplicationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Max.
        /// </summary>
        public static string Max {
            // Max, Maximize and MaximumColon are three separate keys. Choosing one by a shared
            // prefix would be wrong, because each is resolved only by its exact literal.
            get {
                return ResourceManager.GetString("Max", resourceCulture);
            }
        }

        public static string Maximize {
            get {
                return ResourceManager.GetString("Maximize", resourceCulture);
            }
        }

        /// <summary>
        /// Whatever punctuation this label shows comes from the resource value. No code here
        /// appends a colon.
        /// </summary>
        public static string MaximumColon {
            get {
                return ResourceManager.GetString("MaximumColon", resourceCulture);
            }
        }

        /// <summary>
        /// The measurement_ keys use lower-case snake case, unlike most keys in this class. Each
        /// literal must keep that form to match its entry.
        /// </summary>
        public static string measurement_condition_machine_running {
            get {
                return ResourceManager.GetString("measurement_condition_machine_running", resourceCulture);
            }
        }

        public static string measurement_job_system_alarm_state {
            get {
                return ResourceManager.GetString("measurement_job_system_alarm_state", resourceCulture);
            }
        }

        /// <summary>
        /// measurement_job_trigger_validator is looked up like any other text. It performs no
        /// validation itself.
        /// </summary>
        public static string measurement_job_trigger_validator {
            get {
                return ResourceManager.GetString("measurement_job_trigger_validator", resourceCulture);
            }
        }

        /// <summary>
        /// MeasuringData is one fixed label, resolved per read like the rest.
        /// </summary>
        public static string MeasuringData {
            get {
                return ResourceManager.GetString("MeasuringData", resourceCulture);
            }
        }

        /// <summary>
        /// This is the unit label only. The number in front of it is formatted by the caller.
        ///   Looks up a localized string similar to MB.
        /// </summary>
        public static string MegabyteAbbreviated {
            get {
                return ResourceManager.GetString("MegabyteAbbreviated", resourceCulture);
            }
        }

        /// <summary>
        /// The acknowledge entries cover all, device, expert, remote and sensor alarms, plus the
        /// confirm and confirmation pair. Menus offering a subset pick from these keys.
        ///   Looks up a localized string similar to Acknowledge alarms.
        /// </summary>
        public static string MenuAcknowledgeAlarms {
            // This getter and MenuAcknowledgeAllAlarms read much alike but use different keys. A
            // menu that shows both needs both entries in the resources, or the missing one falls
            // back through the culture chain.
            get {
                return ResourceManager.GetString("MenuAcknowledgeAlarms", resourceCulture);
            }
        }

        /// <summary>
        /// Confirm and Confirmation are two separate entries. Swapping them gives a dialog the
        /// wrong wording without raising any error.
        ///   Looks up a localized string similar to Acknowledge the alarms below the selected node?.
        /// </summary>
        public static string MenuAcknowledgeAlarmsConfirm {
            get {
                return ResourceManager.GetString("MenuAcknowledgeAlarmsConfirm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acknowledge alarms.
        /// </summary>
        public static string MenuAcknowledgeAlarmsConfirmation {
            // The confirmation title and the plain menu label share the same neutral text. They
            // are still distinct keys, and a translation may word them differently.
            get {
                return ResourceManager.GetString("MenuAcknowledgeAlarmsConfirmation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acknowledge all alarms.
        /// </summary>
        public static string MenuAcknowledgeAllAlarms {
            get {
                return ResourceManager.GetString("MenuAcknowledgeAllAlarms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acknowledge device alarms.
        /// </summary>
        public static string MenuAcknowledgeDeviceAlarms {
            get {
                return ResourceManager.GetString("MenuAcknowledgeDeviceAlarms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acknowledge expert alarms.
        /// </summary>
        public static string MenuAcknowledgeExpertAlarms {
            get {
                return ResourceManager.GetString("MenuAcknowledgeExpertAlarms", resourceCulture);
            }
        }

        /// <summary>
        /// The key has a lower-case "remote" and must stay spelled that way to match its entry.
        ///   Looks up a localized string similar to Acknowledge remote alarms.
        /// </summary>
        public static string MenuAcknowledgeremoteAlarms {
            // Callers must use this exact property name, lower-case "remote" included. No
            // MenuAcknowledgeRemoteAlarms property exists among these getters.
            get {
                return ResourceManager.GetString("MenuAcknowledgeremoteAlarms", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Acknowledge sensor alarms.
        /// </summary>
        public static string MenuAcknowledgeSensorAlarms {
            get {
                return ResourceManager.GetString("MenuAcknowledgeSensorAlarms", resourceCulture);
            }
        }

        /// <summary>
        /// Menu caption for sending an analysis to a viewer, resolved from the resources on each
        /// read.
        /// </summary>
        public static string MenuAnalyzeSendToViewer {
            get {
                return ResourceManager.GetString("MenuAnalyzeSendToViewer", resourceCulture);
            }
        }

        /// <summary>
        /// The three MenuBearing entries, for deselect all, invert selection and select all, are
        /// separate keys. Their order in a menu is set by the caller, not here.
        /// </summary>
        public static string MenuBearingDeselectAll {
            get {
                return ResourceManager.GetString("MenuBearingDeselectAll", resourceCulture);
            }
        }

        public static string MenuBearingInvertSelection {
            get {
                return ResourceManager.GetString("MenuBearingInvertSelection", resourceCulture);
            }
        }

        public static string MenuBearingSelectAll {
            get {
                return ResourceManager.GetString("MenuBearingSelectAll", resourceCulture);
            }
        }

        /// <summary>
        /// The MenuCancel, MenuOk, MenuYes and MenuNo entries are separate from the plain Ok entry.
        /// Each one can be translated on its own, so they may differ.
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string MenuCancel {
            // The Yes, No, Ok and Cancel menu captions are resolved independently. A culture can
            // supply some of them and inherit the rest from the neutral resources.
            get {
                return ResourceManager.GetString("MenuCancel", resourceCulture);
            }
        }

        /// <summary>
        /// The MenuComponent labels (Apply, ClearAllFilters, Filtering and SelectAll) each end in
        /// Label. The literal must include that suffix to match the entry.
        /// </summary>
        public static string MenuComponentApplyLabel {
            get {
                return ResourceManager.GetString("MenuComponentApplyLabel", resourceCulture);
            }
        }

        public static string MenuComponentClearAllFiltersLabel {
            get {
                return ResourceManager.GetString("MenuComponentClearAllFiltersLabel", resourceCulture);
            }
        }

        public static string MenuComponentFilteringLabel {
            get {
                return ResourceManager.GetString("MenuComponentFilteringLabel", resourceCulture);
            }
        }

        /// <summary>
        /// MenuComponentSelectAllLabel and MenuBearingSelectAll are different keys, even though
        /// both name a select-all action.
        /// </summary>
        public static string MenuComponentSelectAllLabel {
            get {
                return ResourceManager.GetString("MenuComponentSelectAllLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string MenuDelete {
            // MenuDelete and NavTreeDelete share the neutral text but are separate entries, so the
            // menu and tree captions can differ per culture.
            get {
                return ResourceManager.GetString("MenuDelete", resourceCulture);
            }
        }

        /// <summary>
        /// MenuDuplicate is unrelated to ReportCopyOf below. Each is resolved only by its own
        /// literal.
        /// </summary>
        public static string MenuDuplicate {
            get {
                return ResourceManager.GetString("MenuDuplicate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string MenuEdit {
            get {
                return ResourceManager.GetString("MenuEdit", resourceCulture);
            }
        }

        /// <summary>
        /// MenuHelp and MenuMoreActions are plain captions. MoreActionHint further down is a
        /// separate key.
        /// </summary>
        public static string MenuHelp {
            get {
                return ResourceManager.GetString("MenuHelp", resourceCulture);
            }
        }

        public static string MenuMoreActions {
            get {
                return ResourceManager.GetString("MenuMoreActions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string MenuNo {
            get {
                return ResourceManager.GetString("MenuNo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string MenuOk {
            get {
                return ResourceManager.GetString("MenuOk", resourceCulture);
            }
        }

        /// <summary>
        /// The three MenuOpenDefault captions, for the configuration, data and report-options
        /// output directories, only supply menu text. No directory is opened or resolved in this
        /// code.
        /// </summary>
        public static string MenuOpenDefaultConfigurationDirectory {
            get {
                return ResourceManager.GetString("MenuOpenDefaultConfigurationDirectory", resourceCulture);
            }
        }

        public static string MenuOpenDefaultDataDirectory {
            get {
                return ResourceManager.GetString("MenuOpenDefaultDataDirectory", resourceCulture);
            }
        }

        public static string MenuOpenDefaultReportOptionsOutputDirectory {
            get {
                return ResourceManager.GetString("MenuOpenDefaultReportOptionsOutputDirectory", resourceCulture);
            }
        }

        public static string MenuRename {
            get {
                return ResourceManager.GetString("MenuRename", resourceCulture);
            }
        }

        /// <summary>
        /// Caption for creating a report template from an existing one, looked up by its exact key.
        /// </summary>
        public static string MenuReportNewTemplateFrom {
            get {
                return ResourceManager.GetString("MenuReportNewTemplateFrom", resourceCulture);
            }
        }

        /// <summary>
        /// MenuStart is a menu caption distinct from Ready and ProgressRunning. Each of them is a
        /// separate entry.
        /// </summary>
        public static string MenuStart {
            get {
                return ResourceManager.GetString("MenuStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string MenuYes {
            get {
                return ResourceManager.GetString("MenuYes", resourceCulture);
            }
        }

        /// <summary>
        /// MergeErrorBackupExist, MessageCannotSaveNLog and the Message texts below are message
        /// bodies. If an entry contains format placeholders, the caller must supply matching
        /// arguments to string.Format.
        /// </summary>
        public static string MergeErrorBackupExist {
            get {
                return ResourceManager.GetString("MergeErrorBackupExist", resourceCulture);
            }
        }

        /// <summary>
        /// NLog in the key refers to the logging library by name. The getter itself only returns
        /// the text.
        /// </summary>
        public static string MessageCannotSaveNLog {
            get {
                return ResourceManager.GetString("MessageCannotSaveNLog", resourceCulture);
            }
        }

        public static string MessageEncryptedContainer {
            get {
                return ResourceManager.GetString("MessageEncryptedContainer", resourceCulture);
            }
        }

        public static string MessageGraphicsAdapter {
            get {
                return ResourceManager.GetString("MessageGraphicsAdapter", resourceCulture);
            }
        }

        /// <summary>
        /// MessageNotConvertedDataFound is returned as-is. A null result here would make a message
        /// box or string.Format call fail with ArgumentNullException in the caller.
        /// </summary>
        public static string MessageNotConvertedDataFound {
            get {
                return ResourceManager.GetString("MessageNotConvertedDataFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        public static string Min {
            // Min, Minimize and Minutes are three different keys. Min is not shorthand for Minutes
            // here.
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }

        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }

        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }

        /// <summary>
        /// This plain Monthly entry is separate from MailClassificationMonthly, so the two can be
        /// translated differently in the same culture.
        /// </summary>
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }

        /// <summary>
        /// Months is a unit label. Any number shown with it is formatted by the caller.
        /// </summary>
        public static string Months {
            get {
                return ResourceManager.GetString("Months", resourceCulture);
            }
        }

        public static string MoreActionHint {
            get {
                return ResourceManager.GetString("MoreActionHint", resourceCulture);
            }
        }

        /// <summary>
        /// The four MountingDamage keys (Generic, Looseness, Misalignment and Stiffness) are
        /// independent entries. Adding a new kind means adding both a resource entry and a getter.
        /// </summary>
        public static string MountingDamageGeneric {
            get {
                return ResourceManager.GetString("MountingDamageGeneric", resourceCulture);
            }
        }

        public static string MountingDamageLooseness {
            get {
                return ResourceManager.GetString("MountingDamageLooseness", resourceCulture);
            }
        }

        public static string MountingDamageMisalignment {
            get {
                return ResourceManager.GetString("MountingDamageMisalignment", resourceCulture);
            }
        }

        public static string MountingDamageStiffness {
            get {
                return ResourceManager.GetString("MountingDamageStiffness", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            // Inside Strings, the simple name Name refers to this static property. Code in the
            // class that needs another member called Name has to qualify it.
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }

        /// <summary>
        /// NavTreeAddDevice and NavTreeRemoveDevice are separate entries, so add and remove
        /// captions need not mirror each other.
        /// </summary>
        public static string NavTreeAddDevice {
            get {
                return ResourceManager.GetString("NavTreeAddDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string NavTreeDelete {
            get {
                return ResourceManager.GetString("NavTreeDelete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete time signals.
        /// </summary>
        public static string NavTreeDeleteTimeSignals {
            // NavTreeDeleteTimeSignals and ProgressDeletingTimesignals are different keys with
            // different casing of "signals". Each must be used by its exact property name.
            get {
                return ResourceManager.GetString("NavTreeDeleteTimeSignals", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove device.
        /// </summary>
        public static string NavTreeRemoveDevice {
            get {
                return ResourceManager.GetString("NavTreeRemoveDevice", resourceCulture);
            }
        }

        /// <summary>
        /// Netmask, NoDhcp, Port and PortNumber are network-setting labels, each fetched through
        /// its own literal.
        /// </summary>
        public static string Netmask {
            get {
                return ResourceManager.GetString("Netmask", resourceCulture);
            }
        }

        public static string Never {
            get {
                return ResourceManager.GetString("Never", resourceCulture);
            }
        }

        /// <summary>
        /// The value depends on culture. If a caller uses it as a file name, the default name
        /// differs between interface languages.
        /// </summary>
        public static string NewConfigurationDefaultFileName {
            get {
                return ResourceManager.GetString("NewConfigurationDefaultFileName", resourceCulture);
            }
        }

        public static string NewFirmwareVersionAvailable {
            get {
                return ResourceManager.GetString("NewFirmwareVersionAvailable", resourceCulture);
            }
        }
        /// <summary>
        /// NewFolder and NewFolderError are a label and its error text, resolved independently of
        /// each other.
        /// </summary>
        public static string NewFolder {
            get {
                return ResourceManager.GetString("NewFolder", resourceCulture);
            }
        }

        public static string NewFolderError {
            get {
                return ResourceManager.GetString("NewFolderError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New level.
        /// </summary>
        public static string NewNodeText {
            get {
                return ResourceManager.GetString("NewNodeText", resourceCulture);
            }
        }

        /// <summary>
        /// The NewOutlookConnectionError entries are split into Message and Title. A dialog needs
        /// both getters, and each can fall back separately.
        /// </summary>
        public static string NewOutlookConnectionErrorMessage {
            get {
                return ResourceManager.GetString("NewOutlookConnectionErrorMessage", resourceCulture);
            }
        }

        public static string NewOutlookConnectionErrorTitle {
            get {
                return ResourceManager.GetString("NewOutlookConnectionErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        /// NewProductVersionAvailable and NewFirmwareVersionAvailable are parallel keys for product
        /// and firmware. Neither is derived from the other.
        /// </summary>
        public static string NewProductVersionAvailable {
            get {
                return ResourceManager.GetString("NewProductVersionAvailable", resourceCulture);
            }
        }

        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }

        public static string NoActionsWereTaken {
            get {
                return ResourceManager.GetString("NoActionsWereTaken", resourceCulture);
            }
        }

        /// <summary>
        /// The No-prefixed texts (NoActionsWereTaken, NoActiveJobConfigs, NoCommunicationWrapper,
        /// NoDataToLoad, NoInfoTransmitted, NoSensorSelected, NoSubDirectoriesFound and
        /// NoUpdateFound) are standalone messages, each with its own key.
        /// </summary>
        public static string NoActiveJobConfigs {
            get {
                return ResourceManager.GetString("NoActiveJobConfigs", resourceCulture);
            }
        }

        public static string NoCommunicationWrapper {
            get {
                return ResourceManager.GetString("NoCommunicationWrapper", resourceCulture);
            }
        }

        public static string NoDataToLoad {
            get {
                return ResourceManager.GetString("NoDataToLoad", resourceCulture);
            }
        }

        public static string NoDhcp {
            get {
                return ResourceManager.GetString("NoDhcp", resourceCulture);
            }
        }

        public static string NoInfoTransmitted {
            get {
                return ResourceManager.GetString("NoInfoTransmitted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Normalize.
        /// </summary>
        public static string Normalize {
            get {
                return ResourceManager.GetString("Normalize", resourceCulture);
            }
        }

        public static string NoSensorSelected {
            get {
                return ResourceManager.GetString("NoSensorSelected", resourceCulture);
            }
        }

        public static string NoSubDirectoriesFound {
            get {
                return ResourceManager.GetString("NoSubDirectoriesFound", resourceCulture);
            }
        }

        public static string NotAConfigFile {
            get {
                return ResourceManager.GetString("NotAConfigFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not assigned devices.
        /// </summary>
        public static string NotAssignedDevices {
            // NotAssignedDevices is the short label. NotAssignedDevicesWarning below is a separate
            // format string.
            get {
                return ResourceManager.GetString("NotAssignedDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} devices are not assigned to the plant tree..
        /// </summary>
        public static string NotAssignedDevicesWarning {
            // The neutral text takes one argument at index 0. For example,
            // string.Format(Strings.NotAssignedDevicesWarning, 3) gives "3 devices are not
            // assigned to the plant tree." where the entry has that wording. Calling it with no
            // argument throws FormatException.
            get {
                return ResourceManager.GetString("NotAssignedDevicesWarning", resourceCulture);
            }
        }

        /// <summary>
        /// The tooltip for closing that warning is its own entry. It is not derived from
        /// NotAssignedDevicesWarning.
        /// </summary>
        public static string NotAssignedDevicesWarningCloseButtonTooltip {
            get {
                return ResourceManager.GetString("NotAssignedDevicesWarningCloseButtonTooltip", resourceCulture);
            }
        }

        public static string NotConnected {
            get {
                return ResourceManager.GetString("NotConnected", resourceCulture);
            }
        }

        public static string NotDefined {
            get {
                return ResourceManager.GetString("NotDefined", resourceCulture);
            }
        }

        /// <summary>
        /// NotSupportDownloadingForOlderVersion and its Title variant form a body and caption pair.
        /// A caller showing the message uses both.
        /// </summary>
        public static string NotSupportDownloadingForOlderVersion {
            get {
                return ResourceManager.GetString("NotSupportDownloadingForOlderVersion", resourceCulture);
            }
        }

        public static string NotSupportDownloadingForOlderVersionTitle {
            get {
                return ResourceManager.GetString("NotSupportDownloadingForOlderVersionTitle", resourceCulture);
            }
        }

        public static string NoUpdateFound {
            get {
                return ResourceManager.GetString("NoUpdateFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of devices: {0} {1}.
        /// </summary>
        public static string NumberOfDevices {
            // The neutral text needs two arguments, at indices 0 and 1.
            // string.Format(Strings.NumberOfDevices, 5, x) fills both. Passing only one argument
            // throws FormatException, because index 1 has no value.
            get {
                return ResourceManager.GetString("NumberOfDevices", resourceCulture);
            }
        }

        /// <summary>
        /// OEMName and OilLifeTimeEstimate are fixed labels with no placeholders shown in this
        /// code.
        /// </summary>
        public static string OEMName {
            get {
                return ResourceManager.GetString("OEMName", resourceCulture);
            }
        }

        public static string OilLifeTimeEstimate {
            get {
                return ResourceManager.GetString("OilLifeTimeEstimate", resourceCulture);
            }
        }

        /// <summary>
        /// Ok is the plain entry, separate from MenuOk. The two are resolved by different literals.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }

        public static string OpenLogFileFolder {
            get {
                return ResourceManager.GetString("OpenLogFileFolder", resourceCulture);
            }
        }

        /// <summary>
        /// OperationFailed is a generic failure text, and OpenLogFileFolder is a caption. Neither
        /// getter performs any file operation.
        /// </summary>
        public static string OperationFailed {
            get {
                return ResourceManager.GetString("OperationFailed", resourceCulture);
            }
        }

        public static string OptimeEmail {
            get {
                return ResourceManager.GetString("OptimeEmail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web site.
        /// </summary>
        public static string OptimeWebsite {
            // OptimeEmail and OptimeWebsite return resource text. Whatever address or link they
            // display lives in the resource entry, not in this code.
            get {
                return ResourceManager.GetString("OptimeWebsite", resourceCulture);
            }
        }

        /// <summary>
        /// The eleven OptionPageCommunicationSettingsSearchDevices keys belong to one settings
        /// page. Several of them spell "Adress" with one d, and those literals must stay that way
        /// to match their entries.
        /// </summary>
        public static string OptionPageCommunicationSettingsSearchDevicesAddDevices {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesAddDevices", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesAdressRange {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesAdressRange", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesAdressRangeHintAdd {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesAdressRangeHintAdd", resourceCulture);
            }
        }

        /// <summary>
        /// The add and delete hints for the address range are separate keys, so each hint can be
        /// worded on its own.
        /// </summary>
        public static string OptionPageCommunicationSettingsSearchDevicesAdressRangeHintDelete {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesAdressRangeHintDelete", resourceCulture);
            }
        }

        /// <summary>
        /// The start and end address labels are distinct entries. No code here checks that a start
        /// address precedes an end address.
        /// </summary>
        public static string OptionPageCommunicationSettingsSearchDevicesEndAdress {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesEndAdress", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesFoundDevices {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesFoundDevices", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesHeader {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesHeader", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesInfoText {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesInfoText", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesSearchingDevices {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesSearchingDevices", resourceCulture);
            }
        }

        /// <summary>
        /// SearchingDevices and SearchingDevicesHeader are a body and header pair. A caller that
        /// shows one usually needs the other as well.
        /// </summary>
        public static string OptionPageCommunicationSettingsSearchDevicesSearchingDevicesHeader {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesSearchingDevicesHeader", resourceCulture);
            }
        }

        public static string OptionPageCommunicationSettingsSearchDevicesStartAdress {
            get {
                return ResourceManager.GetString("OptionPageCommunicationSettingsSearchDevicesStartAdress", resourceCulture);
            }
        }

        public static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }

        /// <summary>
        /// The four Order keys (OrderDemodulatedSpectrum, OrderDemodulatedTimesignal, OrderSpectrum
        /// and OrderTimesignal) spell Timesignal with a lower-case s. Those literals must keep that
        /// casing.
        /// </summary>
        public static string OrderDemodulatedSpectrum {
            get {
                return ResourceManager.GetString("OrderDemodulatedSpectrum", resourceCulture);
            }
        }

        public static string OrderDemodulatedTimesignal {
            get {
                return ResourceManager.GetString("OrderDemodulatedTimesignal", resourceCulture);
            }
        }

        public static string OrderSpectrum {
            get {
                return ResourceManager.GetString("OrderSpectrum", resourceCulture);
            }
        }

        public static string OrderTimesignal {
            get {
                return ResourceManager.GetString("OrderTimesignal", resourceCulture);
            }
        }

        public static string OutlookCommunicationError {
            get {
                return ResourceManager.GetString("OutlookCommunicationError", resourceCulture);
            }
        }

        /// <summary>
        /// OutlookConnectionTimeOutMessage and Title form another message and caption pair,
        /// separate from OutlookCommunicationError.
        /// </summary>
        public static string OutlookConnectionTimeOutMessage {
            get {
                return ResourceManager.GetString("OutlookConnectionTimeOutMessage", resourceCulture);
            }
        }

        public static string OutlookConnectionTimeOutTitle {
            get {
                return ResourceManager.GetString("OutlookConnectionTimeOutTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Inside Strings, the simple name OutOfMemoryException refers to this string property,
        /// because member lookup comes before namespaces. Code in this class that means the
        /// exception type must write System.OutOfMemoryException.
        /// </summary>
        public static string OutOfMemoryException {
            get {
                return ResourceManager.GetString("OutOfMemoryException", resourceCulture);
            }
        }

        /// <summary>
        /// OwnDownloadDir is only a label. No directory is resolved here.
        /// </summary>
        public static string OwnDownloadDir {
            get {
                return ResourceManager.GetString("OwnDownloadDir", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Password {
            // Password returns the localized label text through the same lookup as every other
            // getter.
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }

        public static string PasswordIsEmpty {
            get {
                return ResourceManager.GetString("PasswordIsEmpty", resourceCulture);
            }
        }

        /// <summary>
        /// The password validation messages (PasswordIsEmpty, PasswordIsIncorrect and
        /// PasswordsAreNotEqual) are separate keys. The caller picks one after its own check, and
        /// no comparison happens here.
        /// </summary>
        public static string PasswordIsIncorrect {
            get {
                return ResourceManager.GetString("PasswordIsIncorrect", resourceCulture);
            }
        }

        /// <summary>
        /// PasswordRepeat labels the second entry field and is resolved independently of Password.
        /// </summary>
        public static string PasswordRepeat {
            get {
                return ResourceManager.GetString("PasswordRepeat", resourceCulture);
            }
        }

        public static string PasswordsAreNotEqual {
            get {
                return ResourceManager.GetString("PasswordsAreNotEqual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Planning level.
        /// </summary>
        public static string PlanningLevel {
            get {
                return ResourceManager.GetString("PlanningLevel", resourceCulture);
            }
        }

        /// <summary>
        /// The three PleaseSelect configuration prompts (the generic one, ProLink and SmartCheck)
        /// are separate keys, so each product can have its own wording.
        /// </summary>
        public static string PleaseSelectAConfigurationFile {
            get {
                return ResourceManager.GetString("PleaseSelectAConfigurationFile", resourceCulture);
            }
        }

        public static string PleaseSelectAProLinkConfigurationFile {
            get {
                return ResourceManager.GetString("PleaseSelectAProLinkConfigurationFile", resourceCulture);
            }
        }

        public static string PleaseSelectASmartCheckConfigurationFile {
            get {
                return ResourceManager.GetString("PleaseSelectASmartCheckConfigurationFile", resourceCulture);
            }
        }

        public static string PleaseSelectSubsequentAction {
            get {
                return ResourceManager.GetString("PleaseSelectSubsequentAction", resourceCulture);
            }
        }

        /// <summary>
        /// PleaseSelectYourAction and PleaseSelectSubsequentAction are two distinct prompts.
        /// Neither is built from the other.
        /// </summary>
        public static string PleaseSelectYourAction {
            get {
                return ResourceManager.GetString("PleaseSelectYourAction", resourceCulture);
            }
        }

        /// <summary>
        /// Even a format name such as Png comes from the resources, so a culture may render it
        /// differently.
        /// </summary>
        public static string Png {
            get {
                return ResourceManager.GetString("Png", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }

        /// <summary>
        /// Port and PortNumber are separate labels. A caller that needs a colon or a unit adds it
        /// itself unless the entry includes it.
        /// </summary>
        public static string PortNumber {
            get {
                return ResourceManager.GetString("PortNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product information.
        /// </summary>
        public static string ProductInformation {
            get {
                return ResourceManager.GetString("ProductInformation", resourceCulture);
            }
        }

        /// <summary>
        /// The five ProductProLink module names (InputModule, IOModule, MainProcessorModule,
        /// OutputModule and VibrationModule) are separate entries, and ProLinkName below is another
        /// key.
        /// </summary>
        public static string ProductProLinkInputModule {
            get {
                return ResourceManager.GetString("ProductProLinkInputModule", resourceCulture);
            }
        }

        public static string ProductProLinkIOModule {
            get {
                return ResourceManager.GetString("ProductProLinkIOModule", resourceCulture);
            }
        }

        public static string ProductProLinkMainProcessorModule {
            get {
                return ResourceManager.GetString("ProductProLinkMainProcessorModule", resourceCulture);
            }
        }

        public static string ProductProLinkOutputModule {
            get {
                return ResourceManager.GetString("ProductProLinkOutputModule", resourceCulture);
            }
        }

        public static string ProductProLinkVibrationModule {
            get {
                return ResourceManager.GetString("ProductProLinkVibrationModule", resourceCulture);
            }
        }

        /// <summary>
        /// ProductUpdateFound is separate from NewProductVersionAvailable and NoUpdateFound. Each
        /// status text is looked up on its own.
        /// </summary>
        public static string ProductUpdateFound {
            get {
                return ResourceManager.GetString("ProductUpdateFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        public static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }

        /// <summary>
        /// Progress texts may contain format placeholders. A translation must keep the same
        /// placeholders, or string.Format on the result will fail.
        ///   Looks up a localized string similar to Current file.
        /// </summary>
        public static string ProgressCurrentFile {
            get {
                return ResourceManager.GetString("ProgressCurrentFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleting characteristic values.
        /// </summary>
        public static string ProgressDeletingCharacteristicValueInfo {
            // The ProgressDeleting texts for characteristic values, jobs and time signals are
            // separate keys. A progress display switches between them per step.
            get {
                return ResourceManager.GetString("ProgressDeletingCharacteristicValueInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleting jobs.
        /// </summary>
        public static string ProgressDeletingJobInfo {
            get {
                return ResourceManager.GetString("ProgressDeletingJobInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleting time signals.
        /// </summary>
        public static string ProgressDeletingTimesignals {
            get {
                return ResourceManager.GetString("ProgressDeletingTimesignals", resourceCulture);
            }
        }

        /// <summary>
        /// ProgressRunning is resolved fresh on each read, so a culture change during a long
        /// operation shows up the next time the text is fetched.
        /// </summary>
        public static string ProgressRunning {
            get {
                return ResourceManager.GetString("ProgressRunning", resourceCulture);
            }
        }

        public static string ProLinkName {
            get {
                return ResourceManager.GetString("ProLinkName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New name:.
        /// </summary>
        public static string PromptNewName {
            // The colon and any trailing punctuation come from the resource value. PromptNewName
            // is a separate key from Rename and MenuRename.
            get {
                return ResourceManager.GetString("PromptNewName", resourceCulture);
            }
        }

        public static string ProxyServerNotCorrect {
            get {
                return ResourceManager.GetString("ProxyServerNotCorrect", resourceCulture);
            }
        }

        /// <summary>
        /// QuestionExtractContainerFailed is a question text. Any answer handling belongs to the
        /// caller.
        /// </summary>
        public static string QuestionExtractContainerFailed {
            get {
                return ResourceManager.GetString("QuestionExtractContainerFailed", resourceCulture);
            }
        }

        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }

        /// <summary>
        /// Ready and ReleaseNotes are plain labels, resolved by their exact literals.
        /// </summary>
        public static string ReleaseNotes {
            get {
                return ResourceManager.GetString("ReleaseNotes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        public static string Rename {
            // Rename, MenuRename and RenameFolderHint are three separate keys.
            // RenameReportTemplateTitle is a fourth, used as a title.
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }

        public static string RenameFolderHint {
            get {
                return ResourceManager.GetString("RenameFolderHint", resourceCulture);
            }
        }

        public static string RenameReportTemplateTitle {
            get {
                return ResourceManager.GetString("RenameReportTemplateTitle", resourceCulture);
            }
        }

        /// <summary>
        /// ReportCopyOf is its own entry. If its text carries format placeholders, the caller must
        /// supply matching arguments.
        /// </summary>
        public static string ReportCopyOf {
            get {
                return ResourceManager.GetString("ReportCopyOf", resourceCulture);
            }
        }

        /// <summary>
        /// ReportDataFormatHtml and ReportDataFormatRtf are display names for two report formats.
        /// They do not select or produce any format here.
        /// </summary>
        public static string ReportDataFormatHtml {
            get {
                return ResourceManager.GetString("ReportDataFormatHtml", resourceCulture);
            }
        }

        public static string ReportDataFormatRtf {
            get {
                return ResourceManager.GetString("ReportDataFormatRtf", resourceCulture);
            }
        }

        /// <summary>
        /// The value depends on culture. If a caller uses it as a file name, the delivered
        /// template's name differs between interface languages, and a null result would fail in any
        /// path-building call.
        /// </summary>
        public static string ReportDeliveredTemplateFilename {
            get {
                return ResourceManager.GetString("ReportDeliveredTemplateFilename", resourceCulture);
            }
        }
    }
}
