namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// The characteristic values results of the condition analyzer; the program reads none of them.
    /// </summary>
    public class CaCharacValuesItem
    {
    }
}
