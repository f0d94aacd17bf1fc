using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    /// <summary>
    /// Marked non-CLS-compliant because the port properties use UInt16.
    /// </summary>
    [CLSCompliant(false)]
    public interface IUdpCommunicationOptions
    {
        #region -----Public Properties-----

        /// <summary>
        /// A null port or interval means the option is not set.
        /// </summary>
        [CLSCompliant(false)]
        UInt16? ConfigureListenPort { get; set; }
        [CLSCompliant(false)]
        UInt16? QueryListenPort { get; set; }
        int? SearchIntervalMs { get; set; }

        /// <summary>
        /// Gets or sets the address of the search and configure telegrams; null for broadcast.
        /// </summary>
        string BroadcastAddress { get; set; }

        #endregion
    }
}
