/*
 * Points the directory-opening controller at the configured data directory, then runs the base
 * command with the same controller.
 */
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.Commands
{
    public class OpenDefaultDataDirectoryCommand : ControllerCommand
    {
        public OpenDefaultDataDirectoryCommand(IOpenDirectoriesController controller) : base(controller)
        {
            OpenDirectoriesController = controller;
        }

        protected IOpenDirectoriesController OpenDirectoriesController { get; set; }

        public override void Execute(object parameter)
        {
            // A fresh one-item list replaces any earlier paths on each run. The assignment has to
            // come before base.Execute, or the controller would act on stale or missing paths.
            OpenDirectoriesController.DirectoresToOpen = new List<string>() { ServiceAggregator.Get<IConfigurationHelper>().DataDirectory };
            base.Execute(parameter);
        }
    }
}
