/*
 * One ignored frequency, stored as an int, with a speed-dependent flag.
 */
namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    public class IgnoredFrequenciesItem
    {
        public int frequency { get; set; }

        public bool speedDependent { get; set; }
    }
}
