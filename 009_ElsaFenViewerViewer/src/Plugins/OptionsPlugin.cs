using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Opens the options dialog with all option pages; OK stores the pages' settings and saves the
    /// options.
    /// </summary>
    public class OptionsPlugin : BasePlugin
    {
        public OptionsPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            if (GetGuiWrapper() is OptionsPluginGuiWrapper wrapper)
            {
                wrapper.ShowOptions = ShowOptions;
            }
        }

        /// <summary>
        /// Shows the options dialog and applies it on OK.
        /// </summary>
        public void ShowOptions()
        {
            var options = new OptionsWrapper();
            using (var form = new OptionsForm())
            {
                form.AddControls(options.Controls);
                if (form.ShowDialog(RenderControl.FindForm()) == DialogResult.OK)
                {
                    options.SaveOptions();
                    Options.Options.Instance.SaveOptions();
                }
            }
        }
    }
}
