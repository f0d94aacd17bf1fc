namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// A characteristic value signal: values over time.
    /// </summary>
    public interface ICharValBase : IBaseData
    {
    }
}
