using ElsaFen.LibInternal.Basics;
namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;
    using System.Drawing;

    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Comments;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a comment
    /// </summary>
    public interface IViewerCommentItem: IDisposable
    {
        #region Properties

        /// <summary>
        /// Guid for identification
        /// </summary>
        Guid Guid { get; set; }

        /// <summary>
        /// Highlight
        /// </summary>
        bool Highlight { get; set; }

        /// <summary>
        /// Position of the rectangle
        /// </summary>
        SharpDX.Vector3 RectLocation { get; set; }

        /// <summary>
        /// Size of the rectangle
        /// </summary>
        Size RectSize { get; set; }

        /// <summary>
        /// Rectwidth
        /// </summary>
        int RectWidth { get; set; }

        /// <summary>
        /// Rectheight
        /// </summary>
        int RectHeight { get; set; }

        /// <summary>
        /// Temporary
        /// </summary>
        bool Temporary { get; set; }

        /// <summary>
        /// Signal where the comment is for
        /// </summary>
        IBaseData Signal { get; set; }

        /// <summary>
        /// Signal Guid
        /// </summary>
        string SignalGuid { get; set; }

        /// <summary>
        /// Text of the comment
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Texture representing the comment
        /// </summary>
        TextureAndRenderTarget Texture { get; }

        /// <summary>
        /// Texturesize of the comment
        /// </summary>
        Size TextureSize { get; set; }

        /// <summary>
        /// Position of the tip
        /// </summary>
        SharpDX.Vector3 TipLocation { get; set; }

        /// <summary>
        /// Values where the comment points at
        /// </summary>
        Tripel Values { get; set; }

        /// <summary>
        /// True while a BeginUpdate/EndUpdate bracket is open.
        /// </summary>
        bool IsUpdating { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Cleanup
        /// </summary>
        void Cleanup();

        /// <summary>
        /// Clones the comment
        /// </summary>
        /// <returns></returns>
        ViewerCommentItem Clone();

        /// <summary>
        /// Renders the comment
        /// </summary>
        void Render();

        /// <summary>
        /// Starts a batch of changes; call EndUpdate after it so the batch ends.
        /// </summary>
        void BeginUpdate();

        void EndUpdate();

        /// <summary>
        /// Prepares the texture
        /// </summary>
        /// <param name="force">Forces the update</param>
        void PrepareTexture(bool force);

        /// <summary>
        /// Places the comment at its default position, below topOffset and inside the given width
        /// and height.
        /// </summary>
        void SetToDefaultPosition(float topOffset, int width, int height);

        #endregion Methods
    }
}
