using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.Commands
{
    /// <summary>
    /// Command to open the explorer windows of the log file folders.
    /// </summary>
    public class OpenLogFileFoldersCommand : ControllerCommand
    {
        private IOpenDirectoriesController openDirectoriesController;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenLogFileFoldersCommand"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public OpenLogFileFoldersCommand(IOpenDirectoriesController controller) : base(controller)
        {
            // Stored a second time under its specific interface so Execute can set
            // DirectoresToOpen.
            OpenDirectoriesController = controller;
        }

        /// <summary>
        /// Gets or sets the open directories controller.
        /// </summary>
        /// <value>
        /// The open directories controller.
        /// </value>
        protected IOpenDirectoriesController OpenDirectoriesController { get => openDirectoriesController; set => openDirectoriesController = value; }

        /// <summary>
        /// Executes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Execute(object parameter)
        {
            // Can open several folders at once; set before base.Execute, because the controller
            // reads the list when it runs.
            OpenDirectoriesController.DirectoresToOpen = FrameworkWrapper.GetLogFolder();

            base.Execute(parameter);
        }
    }
}
