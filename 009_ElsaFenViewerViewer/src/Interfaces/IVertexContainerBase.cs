namespace ElsaFen.Viewer.Viewer.Interfaces 
{
    /// <summary>
    /// Represents a cleanup class for all buffers and resources which belong to a vertexbuffer that holds vertices with position and color informations.
    /// </summary>
    public interface IVertexContainerBase 
    {
        #region Methods

        /// <summary>
        /// Releases the vertex buffer and all resources tied to it.
        /// </summary>
        void Cleanup();

        #endregion Methods
    }
}
