/*
 * Callback that passes back the device command parameters together with their
 * communication-finished results.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public delegate void ManualCommunicationResultCallback(object sender, List<CommunicationCommandParams> devices, List<CommunicationFinishedEventArgs> results);
}
