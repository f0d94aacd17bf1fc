/*
 * Holds a Direct3D 11 vertex buffer for derived classes, and Cleanup disposes it and clears the
 * reference.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UpdatableClasses;
using SharpDX.Direct3D11;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public abstract class VertexContainerBase : UpdatableClass, IVertexContainerBase
    {
        protected Buffer VertexBuffer { get; set; }

        public virtual void Cleanup()
        {
            if (VertexBuffer != null)
            {
                VertexBuffer.Dispose();
                // Setting null makes a repeated Cleanup call skip the disposal.
                VertexBuffer = null;
            }
        }
    }
}
