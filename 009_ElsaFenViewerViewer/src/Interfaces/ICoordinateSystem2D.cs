namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// A two-dimensional coordinate system.
    /// </summary>
    public interface ICoordinateSystem2D : ICoordinateSystemBase
    {
    }
}
