using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// The harmonics and sidebands the condition analyzer found: the harmonic frequencies (the first is the fundamental) and the spectrum sample indices of the harmonics and of both sidebands.
    /// </summary>
    public class CaHsbResultsItem
    {
        public List<double> harmonic { get; set; }
        public List<double> hindices { get; set; }
        public List<double> sideband1 { get; set; }
        public List<double> sideband2 { get; set; }
    }
}
