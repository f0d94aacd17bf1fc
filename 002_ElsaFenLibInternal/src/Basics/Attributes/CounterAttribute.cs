using System;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// Counter value of a logbook type (0 to 6).
    /// </summary>
    public class CounterAttribute : Attribute
    {
        public CounterAttribute(int value)
        {
            Counter = value;
        }

        public int Counter { get; }
    }
}
