using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// The help and about entries of the tool bar: help opens the manual, about the about window
    /// with the text of AboutTextResourceName.
    /// </summary>
    public class ContextHelpPlugin : BasePlugin
    {
        private readonly IObjectFactory objectFactory = new ObjectFactory();
        private readonly IHelpFileHelper help = new HelpFileHelper();

        public ContextHelpPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        /// <summary>
        /// The name of the string resource shown in the about window.
        /// </summary>
        public string AboutTextResourceName { get; set; }

        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            if (GetGuiWrapper() is ContextHelpGuiWrapper wrapper)
            {
                wrapper.ShowHelp = help.ShowHelp;
                wrapper.ShowAbout = ShowAbout;
            }
        }

        public void ShowAbout()
        {
            using (IAboutForm about = objectFactory.CreateAboutForm())
            {
                about.AboutText = string.IsNullOrEmpty(AboutTextResourceName) ? string.Empty : StringResourceHelper.GetResourceString(AboutTextResourceName);
                about.SetLocation(Control.MousePosition);
                about.ShowDialog();
            }
        }
    }
}
