/*
 * Defines the string identifiers used to tell the application's windows and dialogs apart; each
 * value is simply its own field name, and the class holds nothing but constants.
 */
namespace ElsaFen.LibVisual.Wpf.Constants
{
    /// <summary>
    /// Being const, these strings are copied into every assembly that reads them at compile time,
    /// so changing a value needs those assemblies rebuilt.
    /// </summary>
    public class WindowIds
    {
        public const string MainWindowId = "MainWindowId";
        public const string CommunicationWizardId = "CommunicationWizardId";
        public const string UpdateCheckId = "UpdateCheckId";
        public const string ApplicationFirstStartId = "ApplicationFirstStartId";
        public const string ManualAddSensorsId = "ManualAddSensorsId";
        public const string OptionsId = "OptionsId";
        public const string OptionsFactoryTemplatesId = "OptionsFactoryTemplatesId";
        public const string MessageServiceId = "MessageServiceId";
        public const string ImportWizardId = "ImportWizardId";
        public const string AboutInfoId = "AboutInfoId";
        public const string FolderBrowserDialogId = "FolderBrowserDialogId";
        public const string EMailBrowserDialogId = "EMailBrowserDialogId";
        public const string ReportDialogId = "ReportDialogId";
        public const string MailExportDialogId = "MailExportDialogId";
        public const string LicensesWindowId = "LicensesWindowId";
        public const string DefaultDatabaseId = "DefaultDatabaseId";
    }
}
