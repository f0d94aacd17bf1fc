/*
 * Describes a view model that holds the report options page model.
 */
namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageReportSettingsViewModel
    {
        IOptionPageReportSettingsModel Model { get; set; }
    }
}
