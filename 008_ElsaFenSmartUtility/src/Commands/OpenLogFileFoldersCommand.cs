/*
 * Sets the controller's directories to the log folders reported by the logging wrapper, then runs
 * the base command.
 */
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Basics.LoggingWrapper;

namespace ElsaFen.SmartUtility.Commands
{
    public class OpenLogFileFoldersCommand : ControllerCommand
    {
        public OpenLogFileFoldersCommand(IOpenDirectoriesController controller) : base(controller)
        {
            OpenDirectoriesController = controller;
        }

        protected IOpenDirectoriesController OpenDirectoriesController { get; set; }

        public override void Execute(object parameter)
        {
            // The value returned by GetLogFolder is assigned as it is, instead of being wrapped in
            // a one-item list like the other open-directory commands.
            OpenDirectoriesController.DirectoresToOpen = FrameworkWrapper.GetLogFolder();
            base.Execute(parameter);
        }
    }
}
