/*
 * Flags; RejectIfEqual | RemoveOutdated = 3 selects both, and None = 0 selects neither.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    [Flags()]
    public enum EnqueueStrategie
    {
        None = 0,
        RejectIfEqual = 1,
        RemoveOutdated = 2
    }
}
