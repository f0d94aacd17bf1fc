/*
 * Contract for the application view model that carries out startup and shutdown work. Its steps
 * register services, including UDP ones, and prepare first start, global behavior and the main
 * window controller. They also connect the database, start device scanning and check for updates
 * once. The interface fixes no call order, so implementations decide it. CheckForBackup is the
 * only member that returns a value; what its bool means is left to implementers.
 */
using System.Windows;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Commands;
using static ElsaFen.LibInternal.Basics.LoggingWrapper.FrameworkWrapper;
using static ElsaFen.LibInternal.Basics.Enumerations.LoggerLevels;
using ElsaFen.LibInternal.Database;
using ElsaFen.LibInternal.Database.Model;
using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IApplicationViewModel
    {
        void AddServices();

        void AfterStartup();

        void EnableLogBindingErrors();

        void StartScanningDevices();

        void CheckForUpdatesOnceAtStartup();

        void SetupFirstStart();

        void SetupGlobalBehavior();

        void SetupMainWindowController();

        void AddUdpServices();

        void Shutdown();

        void SetupDatabaseConnection();

        bool CheckForBackup();
    }
}
