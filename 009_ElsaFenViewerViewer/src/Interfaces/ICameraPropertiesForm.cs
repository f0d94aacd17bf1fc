/*
 * Defines a camera properties tool window. It receives camera values through SetCameraInfo and
 * reports edits through the CameraValuesEdited event.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.Viewer.Viewer.Delegates;
using SharpDX;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICameraPropertiesForm : IToolWindowForm, IDisposable
    {
        event CameraValuesEdited CameraValuesEdited;
        event EventHandler GotFocus;
        Form Owner { get; set; }
        /// <summary>
        /// Write-only, so callers cannot read back whether the controls are enabled.
        /// </summary>
        bool EnableControls { set; }
        void SetCameraInfo(Vector3 camera);
    }
}
