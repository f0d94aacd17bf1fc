using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Shows the diagram alone on the whole screen and puts it back; Escape ends the full screen.
    /// </summary>
    public class FullScreenPlugin : BasePlugin
    {
        private FullScreenPluginGuiWrapper wrapper;
        private Form fullScreenForm;
        private Control originalParent;
        private int originalIndex;
        private DockStyle originalDock;

        public FullScreenPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        public bool IsFullScreen => fullScreenForm != null;

        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            wrapper = GetGuiWrapper() as FullScreenPluginGuiWrapper;
            if (wrapper != null)
            {
                wrapper.ToFullScreen = ToFullScreen;
                wrapper.BackToNormal = BackToNormal;
            }
        }

        /// <summary>
        /// Moves the diagram into a borderless maximized window.
        /// </summary>
        public void ToFullScreen()
        {
            if (IsFullScreen || RenderControl.Parent == null)
            {
                return;
            }

            originalParent = RenderControl.Parent;
            originalIndex = originalParent.Controls.GetChildIndex(RenderControl);
            originalDock = RenderControl.Dock;
            fullScreenForm = new Form { FormBorderStyle = FormBorderStyle.None, WindowState = FormWindowState.Maximized, ShowInTaskbar = false, KeyPreview = true };
            fullScreenForm.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    BackToNormal();
                    wrapper?.BackToNormalByEscape();
                }
            };
            fullScreenForm.FormClosing += (s, e) => ReturnControl();
            RenderControl.Parent = fullScreenForm;
            RenderControl.Dock = DockStyle.Fill;
            fullScreenForm.Show(originalParent.FindForm());
            DoRedrawCallback();
        }

        /// <summary>
        /// Puts the diagram back where it was.
        /// </summary>
        public void BackToNormal()
        {
            if (!IsFullScreen)
            {
                return;
            }

            Form form = fullScreenForm;
            ReturnControl();
            form.Close();
            form.Dispose();
        }

        private void ReturnControl()
        {
            if (fullScreenForm == null)
            {
                return;
            }

            fullScreenForm = null;
            RenderControl.Parent = originalParent;
            originalParent.Controls.SetChildIndex(RenderControl, originalIndex);
            RenderControl.Dock = originalDock;
            DoRedrawCallback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BackToNormal();
            }

            base.Dispose(disposing);
        }
    }
}
