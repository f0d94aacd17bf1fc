/*
 * Adds start-up steps to the base view model: device scanning, a one-time update check, UDP
 * services, database setup and a bool-returning backup check.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IApplicationViewModel : IBaseApplicationViewModel
    {
        void AfterStartup();
        void StartScanningDevices();
        void CheckForUpdatesOnceAtStartup();
        void AddUdpServices();
        void SetupDatabaseConnection();
        bool CheckForBackup();
    }
}
