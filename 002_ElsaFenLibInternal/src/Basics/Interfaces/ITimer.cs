using System;
using System.Timers;

namespace ElsaFen.LibInternal.Basics.Interfaces
{
    /// <summary>
    /// Interface for Timer Service
    /// </summary>
    public interface ITimer : IDisposable
    {
        /// <summary>
        /// Mirrors the System.Timers timer members so that a real timer can be swapped for a test
        /// double.
        /// </summary>
        event ElapsedEventHandler Elapsed;

        double Interval { get; set; }

        bool Enabled { get; set; }
    }
}
