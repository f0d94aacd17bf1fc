/*
 * Packs seven Vector4 fields of 16 bytes each: a clipping switch, then one vector for each side,
 * from left through back.
 */
namespace ElsaFen.Viewer.Viewer.Structs 
{
    using SharpDX;

    public struct ClipBuffer
    {
        #region Fields

        public Vector4 EnableClipping;

        public Vector4 Left;

        public Vector4 Right;

        public Vector4 Top;

        public Vector4 Bottom;

        public Vector4 Front;

        public Vector4 Back;

        #endregion Fields
    }
}
