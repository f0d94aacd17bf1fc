/*
 * View model for the update-check options page, exposing its model.
 */
namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUpdateCheckSettingsViewModel
    {
        IOptionPageUpdateCheckSettingsModel Model { get; set; }
    }
}
