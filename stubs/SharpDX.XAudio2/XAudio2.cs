// Stand-in for the SharpDX.XAudio2 types the viewer names (XAudio2, SourceVoice, VoiceState,
// PlayFlags, AudioBuffer). XAudio2 is a Windows audio engine that does not run here; these types
// let the viewer's cross-platform source voice compile and run without sound.
using System;
using SharpDX.Multimedia;

namespace SharpDX.XAudio2
{
    /// <summary>Flags for starting a voice.</summary>
    [Flags]
    public enum PlayFlags
    {
        None = 0,
    }

    /// <summary>State of a voice: the buffers queued and the samples played.</summary>
    public struct VoiceState
    {
        public int BuffersQueued;
        public long SamplesPlayed;
    }

    /// <summary>A block of audio data handed to a voice.</summary>
    public class AudioBuffer
    {
        public IntPtr AudioDataPointer;
        public int AudioBytes;
        public int PlayBegin;
        public int PlayLength;
    }

    /// <summary>The audio engine; here it owns no device.</summary>
    public class XAudio2 : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>A voice playing buffers of one wave format on an engine.</summary>
    public class SourceVoice : IDisposable
    {
        public SourceVoice(XAudio2 device, WaveFormat format)
        {
            Device = device;
            Format = format;
        }

        public XAudio2 Device { get; }

        public WaveFormat Format { get; }

        public void Dispose()
        {
        }
    }
}
