/*
 * Looks up a named setting for test automation and returns its value as a string.
 */
namespace ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces
{
    public interface ITestAutomationSettingsManager
    {
        string GetValue(string name);
    }
}
