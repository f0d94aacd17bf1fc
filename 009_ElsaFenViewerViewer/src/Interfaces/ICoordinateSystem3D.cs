namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// A three-dimensional coordinate system.
    /// </summary>
    public interface ICoordinateSystem3D : ICoordinateSystem2D
    {
    }
}
