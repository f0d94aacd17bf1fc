/*
 * Before running its directory-opening controller, places a one-item list in DirectoresToOpen. The
 * item is the ReportOutputDirectory of the IConfigurationHelper registered with ServiceAggregator.
 */
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.SmartUtility.Interfaces;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.Commands
{
    public class OpenReportOutputDirectoryFileFolderCommand : ControllerCommand
    {
        public OpenReportOutputDirectoryFileFolderCommand(IOpenDirectoriesController controller) : base(controller)
        {
            OpenDirectoriesController = controller;
        }

        protected IOpenDirectoriesController OpenDirectoriesController { get; set; }

        public override void Execute(object parameter)
        {
            var directoriesSuggestion = new List<string> { ServiceAggregator.Get<IConfigurationHelper>().ReportOutputDirectory };  

            // Assigned before base.Execute, so the controller already has the list when
            // RunAndInitialize runs.
            OpenDirectoriesController.DirectoresToOpen = directoriesSuggestion;
            base.Execute(parameter);
        }
    }
}
