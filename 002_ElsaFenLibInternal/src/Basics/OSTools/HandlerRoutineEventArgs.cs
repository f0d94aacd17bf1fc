using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    /// <summary>
    /// The console control event a <see cref="HandlerRoutine"/> handles; a handler sets
    /// <see cref="Handled"/> when the process shall not end through the default handling.
    /// </summary>
    public class HandlerRoutineEventArgs : System.EventArgs
    {
        public HandlerRoutineEventArgs(ConsoleProcessInformationEnums controlType)
        {
            ControlType = controlType;
        }

        public ConsoleProcessInformationEnums ControlType { get; }

        public bool Handled { get; set; }
    }
}
