/*
 * Base for drawable primitives. Topology and the vertex range (Offset and Count) are fixed at
 * construction, and Visible starts true. Subclasses set Binding.
 */
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public abstract class PrimitiveBase
    {
        protected PrimitiveBase(PrimitiveTopology topology, int offset, int count)
        {
            Topology = topology;
            Offset = offset;
            Count = count;
            Visible = true;
        }

        public int Offset { get; }
        public int Count { get; }
        public PrimitiveTopology Topology { get; }
        public VertexBufferBinding Binding { get; protected set; }
        public bool Visible { get; set; }
        public Vector3 PositionNormalized { get; set; }

        /// <summary>
        /// Subclasses build Binding from this buffer with the vertex stride they use.
        /// </summary>
        public abstract void BindBuffer(Buffer vertexBuffer);
    }
}
