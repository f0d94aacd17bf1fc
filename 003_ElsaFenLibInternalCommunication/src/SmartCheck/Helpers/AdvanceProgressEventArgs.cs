/*
 * Carries a progress headline, a step count and whether the step may be cancelled; CancelEventArgs
 * adds the Cancel flag a receiver can set.
 */
using System.ComponentModel;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public class AdvanceProgressEventArgs : CancelEventArgs
    {
        public AdvanceProgressEventArgs(string headline, int steps, bool canBeCancelled)
        {
            CanBeCancelled = canBeCancelled;
            HeadLine = headline;
            Steps = steps;
        }

        public bool CanBeCancelled { get; }
        public string HeadLine { get; }
        public int Steps { get; }
    }
}
