using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Delegates;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    /// <summary>
    /// interface for caption bar, intended for calling show visibility action
    /// </summary>
    public interface ICaptionBarPluginGuiWrapper : IGuiWrapperBase
    {
        /// <summary>
        /// Gets or sets the show caption bar function, passed in by the creator (plugin)
        /// boolean argument to set the visibility
        /// </summary>
        Action<bool> ShowCaptionBar { get; set; }

        /// <summary>
        /// Sets the checked maunally
        /// </summary>
        /// <param name="value">caption bar visible or not</param>
        void SetChecked(bool value);
        
    }
}
