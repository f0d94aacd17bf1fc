/*
 * Holds ToFullScreen and BackToNormal as settable actions. BackToNormalByEscape goes to a
 * parameterless GUI callback required at construction.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class FullScreenPluginGuiWrapper : GuiWrapperBase
    {
        public FullScreenPluginGuiWrapper(Action backbyEscape)
        {
            backToNormalByEscape = backbyEscape ?? throw new ArgumentNullException(nameof(backbyEscape));
        }

        public Action ToFullScreen { get; set; }
        public Action BackToNormal { get; set; }

        /// <summary>
        /// Runs the constructor callback, not the BackToNormal property.
        /// </summary>
        public void BackToNormalByEscape()
        {
            backToNormalByEscape.Invoke();
        }

        private readonly Action backToNormalByEscape;
    }
}
