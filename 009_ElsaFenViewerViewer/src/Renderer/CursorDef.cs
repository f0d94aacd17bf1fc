/*
 * Groups a cursor's base position with three colored primitives for its outline, its shape and its
 * guide.
 */
namespace ElsaFen.Viewer.Viewer.Renderer
{
    using ElsaFen.Viewer.Viewer.Classes;

    using SharpDX;

    /// <summary>
    /// Cursor definitions
    /// </summary>
    public struct CursorDef
    {
        public Vector3 Base;

        public ColoredPrimitive Outline;

        public ColoredPrimitive Shape;

        public ColoredPrimitive Guide;
    }
}
