using System;

namespace ElsaFen.LibInternal.Basics.EventArgs
{
    /// <summary>
    /// benutzerdefinierte EventArgs-Klasse OnDeviceUpdateEventArgs sie enthält Informationen
    /// ob wenn einen Updatepacket wird für Gerät vorhanden
    /// </summary>
    public class OnDeviceUpdateEventArgs : System.EventArgs
    {
        /// <summary>
        /// ob wenn einen Updatepacket wird für Gerät vorhanden
        /// </summary>
        public bool Updated { get; set; }
    }
}
