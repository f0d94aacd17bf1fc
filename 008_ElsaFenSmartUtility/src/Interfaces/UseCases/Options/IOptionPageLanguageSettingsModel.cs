/*
 * Language options page with its settings content, cancel and an after-save hook; it does not
 * extend the common page contract.
 */
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageLanguageSettingsModel
    {
        LanguageSettingsContent SettingsContent { get; set; }

        void Cancel();

        void AfterSave();
    }
}
