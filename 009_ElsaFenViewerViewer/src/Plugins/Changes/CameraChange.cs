/*
 * Carries a snapshot of the camera: angles and distance, view and projection matrices, and
 * position, plus a rotation matrix derived once from the angles.
 */
using ElsaFen.Viewer.Viewer.Classes;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Plugins.Changes
{
    public class CameraChange : BasePluginChange
    {
        public CameraChange(Vector3 anglesAndDistance, Matrix viewMatrix, Matrix projectionMatrix, Vector3 cameraPosition)
        {
            CamerAngleAndDistance = anglesAndDistance;
            ViewMatrix = viewMatrix;
            ProjectionMatrix = projectionMatrix;
            CameraPosition = cameraPosition;
            // The Y component drives the X-axis rotation and X drives the Y-axis rotation. Under
            // SharpDX's row-vector order the X rotation is applied first, and Z is not used.
            RotationMatrix = Matrix.RotationX(anglesAndDistance.Y) * Matrix.RotationY(anglesAndDistance.X);
        }

        /// <summary>
        /// This is the only settable property; replacing it does not change RotationMatrix or
        /// ViewMatrix.
        /// </summary>
        public Matrix ProjectionMatrix { get; set; }

        public Matrix RotationMatrix { get; }

        public Matrix ViewMatrix { get; }

        public Vector3 CameraPosition { get; }

        public Vector3 CamerAngleAndDistance
        {
            get;
        }
    }
}
