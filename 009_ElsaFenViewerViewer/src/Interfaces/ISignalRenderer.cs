namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

    using ElsaFen.Viewer.Viewer.Delegates;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a class which renders signals
    /// </summary>
    public interface ISignalRenderer
    {
        #region Properties

        /// <summary>
        /// Can render
        /// </summary>
        bool CanRender { get; }

        /// <summary>
        /// Current Signal
        /// </summary>
        IBaseData CurrentSignal { get; set; }

        /// <summary>
        /// Rendering Captionbar
        /// </summary>
        bool RenderCaptionBar { get; set; }

        /// <summary>
        /// Topoffset
        /// </summary>
        float TopOffset { get; }

        /// <summary>
        /// Current View
        /// </summary>
        IView CurrentView { get; }

        /// <summary>
        /// Display Types
        /// </summary>
        DisplayTypes DisplayType { get; set; }

        /// <summary>
        /// On Plugin changed event
        /// </summary>
        PluginChangedDelegate OnPluginChanged { get; set; }

        /// <summary>
        /// Higlighted signal
        /// </summary>
        string HighlightSignal { get; set; }

        /// <summary>
        /// Crop
        /// </summary>
        bool Crop { get; set; }

        /// <summary>
        /// True while a BeginUpdate/EndUpdate bracket is open; callers can check it to hold off
        /// work until EndUpdate.
        /// </summary>
        bool IsUpdating { get; }

        /// <summary>
        /// Texture properties
        /// </summary>
        GradientTextureProps TextureProperties { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Before rendering
        /// </summary>
        void BeforeRender();

        /// <summary>
        /// Cleanup
        /// </summary>
        void Cleanup();

        /// <summary>
        /// Render
        /// </summary>
        /// <param name="rotationMatrix"></param>
        void Render(SharpDX.Matrix rotationMatrix);

        /// <summary>
        /// Set Show single signal
        /// </summary>
        /// <param name="value"></param>
        void SetShowSingleSignal(bool value);

        /// <summary>
        /// Set captionbar height
        /// </summary>
        /// <param name="value"></param>
        void SetCaptionBarHeight(float value);

        /// <summary>
        /// Set toolbar height
        /// </summary>
        /// <param name="value"></param>
        void SetToolBarHeight(float value);

        /// <summary>
        /// Assign coordinate system
        /// </summary>
        /// <param name="signal"></param>
        void AssignCoordinateSystem(IBaseData signal);

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="signal"></param>
        void Remove(IBaseData signal);

        /// <summary>
        /// Begin Update
        /// </summary>
        void BeginUpdate();

        /// <summary>
        /// End Update
        /// </summary>
        void EndUpdate();

        /// <summary>
        /// Size changed
        /// </summary>
        void SizeChanged();

        /// <summary>
        /// Stores gradient texture settings; they are read back through TextureProperties.
        /// </summary>
        void SetTextureProps(GradientTextureProps props);

        /// <summary>
        /// Builds the gradient texture; force requests a rebuild even when one already exists.
        /// </summary>
        void InitTexture(bool force);

        #endregion Methods
    }
}
