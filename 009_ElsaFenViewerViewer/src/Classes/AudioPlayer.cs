/*
 * Plays segments of time signals through OpenAL, giving each signal its own looping source. The
 * constructor opens the default device and creates a context; if either call throws, it logs an
 * error and CanPlay stays false, so the playback calls return without effect. PlaySignal replaces
 * any earlier playback of the same signal and stores its buffer and source in a dictionary, which
 * GetPlayPosition, Stop and Remove look up. Dispose deletes every stored pair, then destroys the
 * context and closes the device.
 */
using System;
using System.Collections.Generic;
using OpenTK;
using OpenTK.Audio.OpenAL;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class AudioPlayer : IDisposable
    {
        private ContextHandle audioContext;
        private IntPtr audioDevice = IntPtr.Zero;
        /// <summary>
        /// Holds the buffer and source for each signal until Remove or Dispose deletes them.
        /// </summary>
        private readonly Dictionary<ISignalItem, AudioData> buffers = new Dictionary<ISignalItem, AudioData>();

        public AudioPlayer()
        {
            try
            {
                audioDevice = Alc.OpenDevice(null);
                audioContext = Alc.CreateContext(audioDevice, new int[] { });
            }
            catch
            {
                GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, "Audio driver not installed.");
            }
        }

        ~AudioPlayer()
        {
            Dispose(false);
        }

        public bool CanPlay => audioDevice != IntPtr.Zero && audioContext.Handle != IntPtr.Zero;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void PlaySignal(ITimeSignal signal, int start, int end)
        {
            if (!CanPlay)
                return;

            Alc.MakeContextCurrent(audioContext);
            // Frees any earlier pair for this signal, which also keeps buffers.Add below from
            // throwing on a duplicate key.
            Remove(signal);

            var audioData = new AudioData();
            AL.GenBuffers(1, out audioData.AudioBuffer);
            AL.GenSources(1, out audioData.AudioSource);

            short[] buffer = new short[end - start];
            // Scales the signal's range to about 65535 steps. For example, with MinY -1 and MaxY 1
            // the gain is 16383.75, so a sample of 1.0 becomes 16383.
            double gain = 1.0 / (signal.MaxY - signal.MinY) * 32767.5;
            // Copies samples start through end - 1, so the buffer is indexed from zero.
            for (int i = start; i < end; i++)
                buffer[i - start] = (short)(signal.YValues[i] * gain - 0.5);
            // The byte count is two per 16-bit sample, and the sample rate is truncated to an
            // integer.
            AL.BufferData(audioData.AudioBuffer, ALFormat.Mono16, buffer, (end - start) * 2, (int)signal.SampleRate);

            AL.Source(audioData.AudioSource, ALSourcef.Gain, 0.5f);
            AL.Source(audioData.AudioSource, ALSourcei.Buffer, audioData.AudioBuffer);
            // Looping repeats the segment until Stop is called.
            AL.Source(audioData.AudioSource, ALSourceb.Looping, true);
            AL.SourcePlay(audioData.AudioSource);

            buffers.Add(signal, audioData);
        }

        public int GetPlayPosition(ITimeSignal signal)
        {
            if (CanPlay && buffers.ContainsKey(signal))
            {
                // The offset counts samples within the copied segment rather than the whole
                // signal, and it wraps to zero on each loop.
                AL.GetSource(buffers[signal].AudioSource, ALGetSourcei.SampleOffset, out int position);
                return position;
            }
            return 0;
        }

        public void Stop(ITimeSignal signal)
        {
            if (CanPlay && buffers.ContainsKey(signal))
            {
                // Stopping keeps the buffer and source, so the signal can still be removed later.
                AL.SourceStop(buffers[signal].AudioSource);
            }
        }

        public void Remove(ITimeSignal signal)
        {
            if (buffers.ContainsKey(signal))
            {
                uint source = buffers[signal].AudioSource;
                int buffer = buffers[signal].AudioBuffer;
                AL.DeleteSources(1, ref source);
                AL.DeleteBuffers(1, ref buffer);
                buffers.Remove(signal);
            }
        }

        /// <summary>
        /// Releases OpenAL objects only when disposing is true, so the finalizer's call with false
        /// releases nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var buffer in buffers)
                {
                    var aSource = buffer.Value.AudioSource;
                    var aBuffer = buffer.Value.AudioBuffer;
                    AL.SourceStop(1, ref aSource);
                    AL.DeleteSources(1, ref aSource);
                    AL.DeleteBuffers(1, ref aBuffer);
                }
                buffers.Clear();

                if (audioContext != ContextHandle.Zero)
                {
                    // Detaches the context from being current before destroying it.
                    Alc.MakeContextCurrent(ContextHandle.Zero);
                    Alc.DestroyContext(audioContext);
                    audioContext = ContextHandle.Zero;
                }

                if (audioDevice != IntPtr.Zero)
                {
                    Alc.CloseDevice(audioDevice);
                    audioDevice = IntPtr.Zero;
                }
            }
        }
    }
}
