/*
 * A primitive whose vertices are PositionColored structs, binding a Direct3D 11 vertex buffer with
 * that struct's size as stride and offset 0. The second constructor leaves the binding to a later
 * BindBuffer call.
 */
using System;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using ElsaFen.Viewer.Viewer.Structs;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ColoredPrimitive : PrimitiveBase
    {
        public ColoredPrimitive(PrimitiveTopology topology, SharpDX.Direct3D11.Buffer vertexBuffer, int offset, int count) : base(topology, offset, count)
        {
            Binding = new VertexBufferBinding(vertexBuffer, SharpDX.Utilities.SizeOf<PositionColored>(), 0);
        }

        public ColoredPrimitive(PrimitiveTopology topology, int offset, int count) : base(topology, offset, count)
        {            
        }

        public override void BindBuffer(SharpDX.Direct3D11.Buffer vertexBuffer)
        {
            Binding = new VertexBufferBinding(vertexBuffer, SharpDX.Utilities.SizeOf<PositionColored>(), 0);
        }
    }
}
