/*
 * Setup and shutdown steps shared by IApplicationViewModel and IAutoImportApplicationViewModel:
 * services, first start, global behavior, main window controller and binding-error logging.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IBaseApplicationViewModel
    {
        void AddServices();
        void SetupFirstStart();
        void SetupGlobalBehavior();
        void SetupMainWindowController();
        void Shutdown();
        void EnableLogBindingErrors();
    }
}
