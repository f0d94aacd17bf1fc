using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Ctrl+P plays the current time signal between the base and the measure cursor as sound, in a
    /// loop, and stops it again; the play position is marked in the diagram. Needs the audio
    /// feature of the licence and a sound device.
    /// </summary>
    public class AudioPlugin : BasePlugin
    {
        private AudioPlayer player;
        private TimeSignal playing;
        private int start;
        private int end;

        public AudioPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        public override void PluginChange(object sender, BasePluginChange change)
        {
            base.PluginChange(sender, change);
            if (change is CursorChange cursors && playing == null)
            {
                start = Math.Min(cursors.BaseCursorIndex, cursors.MeasureCursorIndex);
                end = Math.Max(cursors.BaseCursorIndex, cursors.MeasureCursorIndex);
            }
        }

        public override void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            if (keys != Keys.P || modifierKeys != Keys.Control || !(CurrentSignal is TimeSignal signal) || ViewerLicense?.FeatureAudioPlayerEnabled != true)
            {
                return;
            }

            cancelOtherPlugins = true;
            needsRedrawing = true;
            if (playing != null)
            {
                Stop();
                return;
            }

            player = player ?? new AudioPlayer();
            if (!player.CanPlay || end <= start)
            {
                return;
            }

            playing = signal;
            player.PlaySignal(signal, start, end);
        }

        public override void AfterRender()
        {
            if (playing != null)
            {
                playing.UpdatePlayPosition(start, end, player.GetPlayPosition(playing));
                DoRedrawCallback();
            }
        }

        private void Stop()
        {
            player.Stop(playing);
            player.Remove(playing);
            playing.HidePlayPosition();
            playing = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (playing != null)
                {
                    Stop();
                }

                player?.Dispose();
                player = null;
            }

            base.Dispose(disposing);
        }
    }
}
