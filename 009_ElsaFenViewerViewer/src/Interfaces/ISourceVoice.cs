namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;
    using SharpDX.XAudio2;

    /// <summary>
    /// Represents a audio source
    /// </summary>
    public interface ISourceVoice: IDisposable
    {
        #region Properties

        /// <summary>
        /// State
        /// </summary>
        VoiceState State { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Submits a buffer
        /// </summary>
        /// <param name="buffer">The buffer to submit</param>
        /// <returns>The result</returns>
        SharpDX.Result SubmitSourceBuffer(AudioBuffer buffer);

        /// <summary>
        /// Starts the voice
        /// </summary>
        /// <param name="flags"></param>
        void Start(PlayFlags flags);

        #endregion Methods
    }
}
