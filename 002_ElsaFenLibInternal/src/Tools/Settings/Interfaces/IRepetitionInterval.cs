/*
 * An interval given as an int Value in a RepetitionIntervalUnitEnum Unit, with a SyncRoot object
 * for locking.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.Settings.Interfaces
{
    public interface IRepetitionInterval
    {
        object SyncRoot { get; }


        int Value { get; set; }

        RepetitionIntervalUnitEnum Unit { get; set; }
    }
}
