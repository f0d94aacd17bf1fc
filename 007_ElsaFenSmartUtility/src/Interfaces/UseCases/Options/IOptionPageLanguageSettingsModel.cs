using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface for language options dialog
    /// </summary>
    public interface IOptionPageLanguageSettingsModel
    {
        /// <summary>
        /// Get LanguageSettingsContent
        /// </summary>
        LanguageSettingsContent SettingsContent { get; set; }

        /// <summary>
        /// Canceling the Optioons screen clears the text for ShellParent
        /// </summary>
        void Cancel();

        /// <summary>
        /// Called after the options have been saved.
        /// </summary>
        void AfterSave();
    }
}
