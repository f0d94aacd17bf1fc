namespace ElsaFen.Viewer.Viewer.Renderer 
{
    /// <summary>
    /// Represents the rendermode, which is used in the init texture method of some classes
    /// </summary>
    public enum RenderMode
    {
        /// <summary>
        /// Indicates that the normal texture should be rendered
        /// </summary>
        Normal,

        /// <summary>
        /// Indicates that the texture should be rendered in selected mode
        /// </summary>
        Selected,

        /// <summary>
        /// Indicates that the texture should be rendered in faded mode
        /// </summary>
        Faded
    }
}
