using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Commands
{
    /// <summary>
    /// Calls the options wizard and opens it directly on the report page.
    /// </summary>
    /// <seealso cref="ControllerCommand" />
    public class OpenReportControllerCommand : ControllerCommand
    {
        /// <summary>
        /// The default and extended controller.
        /// </summary>
        private readonly IOptionsControllerCommon optionsController;

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenReportControllerCommand" /> class.
        /// </summary>
        /// <param name="controller">The options controller.</param>
        public OpenReportControllerCommand(IOptionsControllerCommon controller) : base(controller)
        {
            optionsController = controller;
        }

        /// <summary>
        /// Gets the options controller.
        /// </summary>
        private IOptionsControllerCommon OptionsController => optionsController;

        /// <summary>
        /// Executes if get a parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Execute(object parameter)
        {
            // A null controller makes this return before SetToReportPage is touched.
            if (!CanExecute(parameter))
            {
                return;
            }

            // A non-string or null parameter leaves SetToReportPage at its previous value, which
            // can carry over from an earlier call.
            if (parameter is string paramString)
            {
                // Only the exact, case-sensitive string "report" opens the report page; any other
                // string opens the first page.
                OptionsController.SetToReportPage = paramString == "report";
            }

            base.Execute(parameter);
        }
    }
}
