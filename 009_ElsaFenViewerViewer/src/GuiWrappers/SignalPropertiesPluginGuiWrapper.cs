/*
 * Carries two settable actions, ShowHighestPeaks and ShowSignalProperties, null until a caller
 * assigns them.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class SignalPropertiesPluginGuiWrapper : GuiWrapperBase
    {
        public Action ShowHighestPeaks { get; set; }
        public Action ShowSignalProperties { get; set; }
    }
}
