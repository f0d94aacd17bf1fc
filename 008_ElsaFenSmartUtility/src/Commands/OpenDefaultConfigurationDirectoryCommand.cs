/*
 * Points the directory-opening controller at the configured configuration directory, then runs the
 * base command with the same controller.
 */
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.Commands
{
    public class OpenDefaultConfigurationDirectoryCommand : ControllerCommand
    {
        public OpenDefaultConfigurationDirectoryCommand(IOpenDirectoriesController controller) : base(controller)
        {
            OpenDirectoriesController = controller;
        }

        protected IOpenDirectoriesController OpenDirectoriesController { get; set; }

        public override void Execute(object parameter)
        {
            // A new one-item list replaces whatever was set before, so earlier paths never carry
            // over. It is assigned before base.Execute so that anything reading DirectoresToOpen
            // during that call sees only this directory.
            OpenDirectoriesController.DirectoresToOpen = new List<string>() { ServiceAggregator.Get<IConfigurationHelper>().ConfigurationDirectory };
            base.Execute(parameter);
        }
    }
}
