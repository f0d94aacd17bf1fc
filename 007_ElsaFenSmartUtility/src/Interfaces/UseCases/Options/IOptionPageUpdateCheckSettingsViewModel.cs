/*
 * Describes a view model that holds the update check options model.
 */
namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageUpdateCheckSettingsViewModel
    {
        IOptionPageUpdateCheckSettingsModel Model { get; set; }
    }
}
