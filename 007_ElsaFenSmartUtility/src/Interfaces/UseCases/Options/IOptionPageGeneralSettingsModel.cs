using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Interface for general options dialog
    /// </summary>
    public interface IOptionPageGeneralSettingsModel : IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Get DirectoriesSettingsContent
        /// </summary>
        DirectoriesSettingsContent DirectoriesSettingsContent { get; }

        /// <summary>
        /// Reset all warning settings
        /// </summary>
        void ResetWarnings();

    }
}
