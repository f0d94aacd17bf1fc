/*
 * A primitive drawn in one color. The System.Drawing color is converted to a Vector4 once at
 * construction, and the vertex buffer is bound with a stride of one PositionVertex and offset 0.
 * The constructor taking a buffer binds it at once, while the other leaves Binding for a later
 * BindBuffer call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class MonochromePrimitive : PrimitiveBase
    {
        public MonochromePrimitive(PrimitiveTopology topology, int offset, int count, System.Drawing.Color color) : base(topology, offset, count)
        {
            Color = color.ToColorVector();
        }

        public MonochromePrimitive(PrimitiveTopology topology, SharpDX.Direct3D11.Buffer vertexBuffer, int offset, int count, System.Drawing.Color color) 
            : base(topology, offset, count)
        {
            Color = color.ToColorVector();
            Binding = new VertexBufferBinding(vertexBuffer, Utilities.SizeOf<PositionVertex>(), 0);
        }
        #region Properties

        public Vector4 Color { get; set; }

        #endregion
        #region Methods

        public override void BindBuffer(SharpDX.Direct3D11.Buffer vertexBuffer)
        {
            // The stride assumes the buffer holds PositionVertex elements; BindBuffer also
            // replaces any earlier binding.
            Binding = new VertexBufferBinding(vertexBuffer, Utilities.SizeOf<PositionVertex>(), 0);
        }
        #endregion Methods
    }
}
