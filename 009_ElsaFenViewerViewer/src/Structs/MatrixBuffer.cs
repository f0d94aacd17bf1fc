/*
 * Bundles four SharpDX matrices (World, Projection, ViewProj and View) with two Vector4 fields for
 * parameters and a monochrome color.
 */
namespace ElsaFen.Viewer.Viewer.Structs
{
    using SharpDX;

    public struct MatrixBuffer
    {
        #region Fields

        public Matrix World;

        public Matrix Projection;

        public Matrix ViewProj;

        public Matrix View;

        public Vector4 Parameters;

        public Vector4 MonochromeColor;

        #endregion Fields
    }
}
