/*
 * Event signature carrying an edited camera vector as EventArgs<Vector3>.
 */
using ElsaFen.LibInternal.Basics.Generic;
using System;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public delegate void CameraValuesEdited(object sender, EventArgs<Vector3> e);
}
