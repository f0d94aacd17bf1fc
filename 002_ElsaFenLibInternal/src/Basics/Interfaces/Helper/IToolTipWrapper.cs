using System;
using System.Drawing;

namespace ElsaFen.LibInternal.Basics.Interfaces.Helper
{
    /// <summary>
    /// This overload sets a caption without a target or an area.
    /// </summary>
    public interface IToolTipWrapper : IDisposable
    {
        /// <summary>
        /// Sets the tool tip.
        /// </summary>
        /// <param name="caption">The caption.</param>
        /// <param name="target">The target.</param>
        /// <param name="area">The area.</param>
        void SetToolTip(string caption, object target, RectangleF area);

        /// <summary>
        /// Disposable because it holds a UI tooltip resource.
        /// </summary>
        void SetToolTip(string caption);
    }
}
