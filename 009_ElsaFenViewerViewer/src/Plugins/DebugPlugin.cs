using System.Diagnostics;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.SignalContainers;
using SharpDX.DirectWrite;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Ctrl+Shift+D shows or hides the render statistics of the diagram: the time of the last
    /// frame and the cached texts and textures.
    /// </summary>
    public class DebugPlugin : BasePlugin
    {
        private readonly Stopwatch frameWatch = new Stopwatch();
        private bool show;
        private long lastFrameMilliseconds;

        public DebugPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        public override void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            if (keys == Keys.D && modifierKeys == (Keys.Control | Keys.Shift))
            {
                show = !show;
                cancelOtherPlugins = true;
                needsRedrawing = true;
            }
        }

        public override void BeforeRender()
        {
            frameWatch.Restart();
        }

        public override void AfterRender()
        {
            lastFrameMilliseconds = frameWatch.ElapsedMilliseconds;
        }

        public override void Render()
        {
            if (!show)
            {
                return;
            }

            string text = string.Format("{0} ms, {1} texts, {2} textures", lastFrameMilliseconds, DX.Instance.TextRenderer.TextCount, DX.Instance.TextRenderer.TextureCount);
            DX.Instance.Text(new SharpDX.RectangleF(4, DX.Instance.HeightAsFloat - DX.Instance.FontHeight - 4, DX.Instance.WidthAsFloat, DX.Instance.FontHeight), text, TextAlignment.Leading, ParagraphAlignment.Near, SharpDX.Color.DarkRed);
        }
    }
}
