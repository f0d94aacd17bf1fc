namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// The statistics results of the condition analyzer; the program reads none of them.
    /// </summary>
    public class CaStatisticsResultsItem
    {
    }
}
