using ElsaFen.Viewer.Viewer.Interfaces;
using System;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// Cross platform implementation of a SourceVoice.
    /// </summary>
    public class ViewerSourceVoice : ISourceVoice
    {
        /// <summary>
        /// Stays null until the property getter first runs.
        /// </summary>
        SharpDX.XAudio2.SourceVoice internalSourceVoice;

        /// <summary>
        /// Creates a new source voice with the given input parameters.
        /// </summary>
        public ViewerSourceVoice(SharpDX.XAudio2.XAudio2 device, SharpDX.Multimedia.WaveFormat wave)
        {
            InternalDevice = device;
            InternalWave = wave;
        }

        /// <summary>
        /// Sets or gets the current state of the source voice.
        /// </summary>
        public SharpDX.XAudio2.VoiceState State { get; set; }

        /// <summary>
        /// Holds the underlying XAudio2 device.
        /// </summary>
        private SharpDX.XAudio2.XAudio2 InternalDevice { get; }

        /// <summary>
        /// Holds the internal Waveformat.
        /// </summary>
        private SharpDX.Multimedia.WaveFormat InternalWave { get; }

        /// <summary>
        /// Holds the internal source voice.
        /// </summary>
        private SharpDX.XAudio2.SourceVoice InternalSourceVoice
        {
            // Created lazily on first read, not in the constructor, so no voice exists until
            // something asks for it. With a null device the result stays null and nothing is
            // created.
            get => internalSourceVoice ?? (internalSourceVoice = InternalDevice != null ? new SharpDX.XAudio2.SourceVoice(InternalDevice, InternalWave) : null);
            set => internalSourceVoice = value;
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dummy method that is used for consistency but does nothing.
        /// </summary>
        public void Start(SharpDX.XAudio2.PlayFlags flags)
        {
            // Nothing here
        }

        /// <summary>
        /// Dummy method that is used for consistency but does nothing.
        /// </summary>
        public SharpDX.Result SubmitSourceBuffer(SharpDX.XAudio2.AudioBuffer buffer)
        {
            // A default Result carries code zero, which callers read as success, so playback code
            // continues as if the buffer were queued.
            return new SharpDX.Result();
        }

        /// <summary>
        /// Can be used for object cleanup.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Only the managed voice is released, and only on an explicit Dispose call.
            if (disposing)
            {
                if (internalSourceVoice != null)
                {
                    internalSourceVoice.Dispose();
                    internalSourceVoice = null;
                }
            }
        }
    }
}
