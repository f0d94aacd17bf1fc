using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Shows the results of the condition analysis of the spectra: a button per result above the
    /// diagram, whose click shows that result's frequencies in the spectrum.
    /// </summary>
    public class ConditionAnalyserPlugin : BasePlugin
    {
        private bool showResults = true;

        public ConditionAnalyserPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            if (GetGuiWrapper() is ConditionAnalyserGuiWrapper wrapper)
            {
                wrapper.ShowAnalysisResults = show =>
                {
                    showResults = show;
                    DoRedrawCallback();
                };
            }
        }

        private IEnumerable<TextButton> Buttons()
        {
            if (!showResults || SignalContainer == null)
            {
                return Enumerable.Empty<TextButton>();
            }

            return SignalContainer.OfType<ISpectrum>().Where(s => s.Visible && s.CoordinateSystem?.Visible == true).SelectMany(s => s.AnalysisResultButtons);
        }

        public override void Render()
        {
            float x = 8;
            foreach (TextButton button in Buttons())
            {
                button.Position = new Vector2(x, DX.Instance.HeightAsFloat - button.Size.Y - 4);
                button.Render();
                x += button.Size.X + 4;
            }
        }

        protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            foreach (TextButton button in Buttons())
            {
                needsRedrawing |= button.MouseMove(e.X, e.Y);
            }
        }

        /// <summary>
        /// A click on a result button shows or hides that result in its spectrum.
        /// </summary>
        protected override void MouseUp(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
        {
            cancelOtherPlugins = false;
            needsRedrawing = false;
            foreach (TextButton button in Buttons().ToList())
            {
                if (button.MouseUp(e.X, e.Y))
                {
                    button.Checked = !button.Checked;
                    button.Spectrum.SetConditionanalyzerPrimitivesVisible(button.Key, button.Checked);
                    cancelOtherPlugins = true;
                    needsRedrawing = true;
                }
            }
        }
    }
}
