/*
 * Connects a camera plugin and the GUI through delegates. The constructor requires two non-null
 * GUI callbacks, and EnableCamera and ShowCamera pass their flag to these callbacks unchanged.
 * ShowCameraSettings is a settable action that stays null until some caller assigns it.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers {
    public class CameraPluginGuiWrapper : GuiWrapperBase {
        public CameraPluginGuiWrapper(Action<bool> enableCameraDelegate, Action<bool> showCameraDelegate) {
            enableCamera = enableCameraDelegate ?? throw new ArgumentNullException(nameof(enableCameraDelegate));
            showCamera = showCameraDelegate ?? throw new ArgumentNullException(nameof(showCameraDelegate));
        }

        public Action ShowCameraSettings { get; set; }

        public void EnableCamera(bool value) {
            enableCamera.Invoke(value);
        }

        public void ShowCamera(bool value) {
            showCamera.Invoke(value);
        }

        private readonly Action<bool> enableCamera;
        private readonly Action<bool> showCamera;
    }
}
