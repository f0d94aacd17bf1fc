using System;

namespace ElsaFen.LibInternal.Basics.GarbageCollector
{
    /// <summary>
    /// Frees the memory of objects no longer used, e.g. after large data was released.
    /// </summary>
    public static class CleaningHelper
    {
        /// <summary>
        /// Runs the garbage collection the given number of times.
        /// </summary>
        /// <param name="count">How many times the collection runs.</param>
        /// <param name="waitForPendingFinalizers">Whether each run waits for the finalizers of the
        /// collected objects.</param>
        public static void CleanGarbage(int count = 1, bool waitForPendingFinalizers = true)
        {
            for (var i = 0; i < count; i++)
            {
                GC.Collect();
                if (waitForPendingFinalizers)
                {
                    GC.WaitForPendingFinalizers();
                }
            }
        }
    }
}
