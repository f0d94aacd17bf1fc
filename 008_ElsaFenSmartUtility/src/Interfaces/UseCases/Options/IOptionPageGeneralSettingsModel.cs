/*
 * General options page that adds directory settings and a reset of warnings to the common page
 * members.
 */
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageGeneralSettingsModel : IOptionPageSettingsModelCommon
    {
        DirectoriesSettingsContent DirectoriesSettingsContent { get; }

        void ResetWarnings();
    }
}
