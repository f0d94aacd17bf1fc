namespace ElsaFen.Viewer.Viewer.Axes
{
    /// <summary>
    /// The Z axis of a coordinate system.
    /// </summary>
    public interface IZAxis : IAxisBase
    {
    }
}
