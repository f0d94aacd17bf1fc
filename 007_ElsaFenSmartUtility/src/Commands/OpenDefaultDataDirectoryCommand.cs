using System.Collections.Generic;

using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.Commands
{
    /// <summary>
    /// Command to open the explorer window of the folder given by the DataDirectory in the configuration.
    /// </summary>
    public class OpenDefaultDataDirectoryCommand : ControllerCommand
    {
        private IOpenDirectoriesController openDirectoriesController;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenDefaultDataDirectoryCommand"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public OpenDefaultDataDirectoryCommand(IOpenDirectoriesController controller) : base(controller)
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
            // Read from the configuration on each run and set before base.Execute, where the
            // controller opens it.
            OpenDirectoriesController.DirectoresToOpen = new List<string>(1)
            {
                ServiceAggregator.Get<IConfigurationHelper>().DataDirectory
            };
            // The base call does nothing when the controller is null.
            base.Execute(parameter);
        }
    }
}
