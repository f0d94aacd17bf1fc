namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// The tree of the frequencies of a signal to select from.
    /// </summary>
    public interface ISelectSignalFrequenciesView : ISelectFrequenciesView
    {
    }
}
