namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
    using ElsaFen.Viewer.Viewer.Delegates;
    using ElsaFen.Viewer.Viewer.Structs;

    /// <summary>
    /// Represents a form to handle spectrogram properties
    /// </summary>
    public interface ISpectrogramPropertiesForm : IToolWindowForm
    {
        #region Events

        /// <summary>
        /// On bandwidth changed
        /// </summary>
        event DoubleValueEdited BandWidthChanged;

        /// <summary>
        /// Gradient texture changed
        /// </summary>
        event GradientTextureChanged GradientTextureChanged;

        #endregion Events

        #region Properties

        /// <summary>
        /// Callback raised with the new state when the option to ignore time stamps in the
        /// spectrogram is toggled; it may be null if nobody subscribed.
        /// </summary>
        Action<bool> IgnoreTimeStampsChanged { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Inits the bandwidth
        /// </summary>
        /// <param name="value"></param>
        void InitBandWidth(double value);

        /// <summary>
        /// Inits the gradient texture
        /// </summary>
        /// <param name="gradientTexture"></param>
        void InitGradientTexture(GradientTextureProps gradientTexture);

        /// <summary>
        /// Sets a view
        /// </summary>
        /// <param name="currentView"></param>
        void SetView(IView currentView);

        #endregion Methods
    }
}
