/*
 * Pairs one harmonic frequency with the list of its sideband frequencies.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    public class HarmonicsItem
    {
        public double harmonicFrequency { get; set; }

        public List<double> sidebandFrequencies { get; set; }
    }
}
