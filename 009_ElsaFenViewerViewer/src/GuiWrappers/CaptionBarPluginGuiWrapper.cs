/*
 * Sends caption-bar check state to a GUI callback given at construction. ShowCaptionBar is a
 * settable action for the other direction.
 */
using System;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class CaptionBarPluginGuiWrapper : GuiWrapperBase, ICaptionBarPluginGuiWrapper
    {
        public Action<bool> ShowCaptionBar { get; set; }
      
        public CaptionBarPluginGuiWrapper(Action<bool> setCheckedDelegate)
        {
            // There is no null check here, so a null delegate fails only when SetChecked invokes
            // it.
            setChecked = setCheckedDelegate;
        }

        public void SetChecked(bool value)
        {
            setChecked.Invoke(value);
        }

        private readonly Action<bool> setChecked;
    } 
}
