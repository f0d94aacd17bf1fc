/*
 * Declares a contract made of two settable parameterless callbacks, ShowFeedbackForm and
 * ShowMaximoForm, which callers assign.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Forms;
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    /// <summary>
    /// Unlike ICaptionBarPluginGuiWrapper, this interface does not extend IGuiWrapperBase.
    /// </summary>
    public interface IExpertFeedbackGuiWrapper 
    {
        Action ShowFeedbackForm { get; set; }

        Action ShowMaximoForm { get; set; }
        
    }
}
