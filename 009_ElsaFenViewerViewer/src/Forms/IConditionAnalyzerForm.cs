using ElsaFen.Viewer.Viewer.Classes;
using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics.ServicePlatform;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// condition analyzer form
    /// </summary>
    public interface IConditionAnalyzerForm : IToolWindowForm
    {
        /// <summary>
        /// Gets or sets the save expert feedback.
        /// </summary>
        /// <value>The save expert feedback.</value>
        Action<CloudComment> SaveExpertFeedback { get; set; }

        /// <summary>
        /// Sets the spectrum.
        /// </summary>
        /// <param name="value">The value.</param>
        void SetSpectrum(ISpectrum value);

    }
}
