/*
 * Declares the device-update handler and a progress callback that takes a step count and returns
 * bool.
 */
using ElsaFen.LibInternal.Basics.EventArgs;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public delegate void OnDeviceUpdate(object sender, OnDeviceUpdateEventArgs e);

    public delegate bool ProgressCallback(int steps);
}
