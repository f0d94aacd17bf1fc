/*
 * Primitive whose vertex buffer binding uses the size of PositionTextured as stride and offset 0.
 * Linear interpolation starts enabled.
 */
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class TexturedPrimitive : PrimitiveBase
    {
        public TexturedPrimitive(PrimitiveTopology topology, Buffer vertexBuffer, int offset, int count) : base(topology, offset, count)
        {
            LinearInterpolation = true;
            Binding = new VertexBufferBinding(vertexBuffer, Utilities.SizeOf<PositionTextured>(), 0);
        }

        public bool LinearInterpolation { get; set; }

        /// <summary>
        /// Binding stays at its default until BindBuffer is called.
        /// </summary>
        public TexturedPrimitive(PrimitiveTopology topology, int offset, int count) : base(topology, offset, count)
        {
            LinearInterpolation = true;
        }

        public override void BindBuffer(Buffer vertexBuffer)
        {
            Binding = new VertexBufferBinding(vertexBuffer, Utilities.SizeOf<PositionTextured>(), 0);
        }
    }
}
