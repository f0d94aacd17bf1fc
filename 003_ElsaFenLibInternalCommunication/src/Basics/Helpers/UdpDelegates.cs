using System;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
using ElsaFen.LibInternal.Basics.EventArgs;

namespace ElsaFen.LibInternal.Communication.Basics.Helpers
{
    /// <summary>
    /// A UDP packet arrived; the sender is the packet as a stream, readable only during the call.
    /// </summary>
    public delegate void NewUdpPacketReceived(object sender, EventArgs e);

    /// <summary>
    /// An exception occurred; the sender is the exception.
    /// </summary>
    public delegate void OnNewException(object sender, OnExceptionEventArgs e);

    /// <summary>
    /// Runs before each discovery broadcast.
    /// </summary>
    public delegate void BeforeBroadcast(object sender, EventArgs e);

    /// <summary>
    /// A sensor answered with its status telegram.
    /// </summary>
    public delegate void OnUpdDeviceReveived(SmartProductUdpStatus status);
}
