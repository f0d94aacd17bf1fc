/*
 * Carries two settable actions, ShowAbout and ShowHelp, each null until assigned; it takes no
 * constructor callbacks.
 */
using System;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class ContextHelpGuiWrapper : GuiWrapperBase, IContextHelpGuiWrapper
    {
        public Action ShowAbout { get; set; }
        public Action ShowHelp { get; set; }
    }
}
