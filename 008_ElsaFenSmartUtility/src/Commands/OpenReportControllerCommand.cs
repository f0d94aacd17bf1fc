/*
 * Opens the options controller. When the parameter is a string, it first sets SetToReportPage:
 * true only when the string equals one fixed GUID string, and false for any other string. A
 * non-string parameter leaves the flag unchanged.
 */
using ElsaFen.LibInternal.Basics.Interfaces;

namespace ElsaFen.SmartUtility.Commands
{
    public class OpenReportControllerCommand : ControllerCommand
    {
        public OpenReportControllerCommand(IOptionsControllerCommon controller) : base(controller)
        {
            OptionsController = controller;
        }

        IOptionsControllerCommon OptionsController { get; }

        public override void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;

            string param = parameter as string;
            if (param != null)
                OptionsController.SetToReportPage = param == "349C7918-72B9-468E-85AA-A679CEAC00B4";

            base.Execute(parameter);
        }
    }
}
