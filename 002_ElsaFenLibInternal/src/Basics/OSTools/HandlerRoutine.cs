/*
 * Declares an event-style callback taking a sender and HandlerRoutineEventArgs.
 */
namespace ElsaFen.LibInternal.Basics.OSTools
{
    public delegate void HandlerRoutine(object sender, HandlerRoutineEventArgs e);
}
