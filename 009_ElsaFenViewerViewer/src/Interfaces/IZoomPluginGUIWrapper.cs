/*
 * Pairs each of three zoom commands with a settable Action callback and an Enable method that
 * switches the matching GUI element on or off.
 */
namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System;

    /// <summary>
    /// Wrapper for "Zoom plugin" GUI elements.
    /// </summary>
    public interface IZoomPluginGuiWrapper
    {
        Action ZoomOutFull { get; set; }

        Action ZoomOut { get; set; }

        Action ZoomIn { get; set; }

        void EnableZoomIn(bool enable);

        void EnableZoomOut(bool enable);

        void EnableZoomOutFull(bool enable);
    }
}
