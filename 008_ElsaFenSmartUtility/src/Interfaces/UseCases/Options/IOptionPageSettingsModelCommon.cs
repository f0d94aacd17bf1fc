/*
 * Common options page members for initializing data, validating, saving with a bool result and
 * after-save work.
 */
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageSettingsModelCommon
    {
        void InitializeData();

        bool IsValid();

        bool Save();

        void AfterSave();
    }
}
