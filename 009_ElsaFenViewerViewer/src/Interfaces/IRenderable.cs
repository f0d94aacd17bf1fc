using ElsaFen.Viewer.Viewer.Classes;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Every rendering object must implement this interface
    /// </summary>
    public interface IRenderable
    {
        /// <summary>
        /// A list of all primtives required for rendering
        /// </summary>
        List<PrimitiveBase> Primitives { get; }
    }
}
