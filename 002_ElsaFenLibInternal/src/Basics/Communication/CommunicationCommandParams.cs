using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Communication
{
    /// <summary>
    /// Parameters for one device command; the copy constructor makes an independent instance.
    /// </summary>
    public class CommunicationCommandParams
    {
        #region Constructors

        /// <summary>
        /// standard constructor
        /// </summary>
        public CommunicationCommandParams()
        {
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="communicationCommandParams">source parameters</param>
        public CommunicationCommandParams(CommunicationCommandParams communicationCommandParams)
        {
            // Rejects a null source up front so the copy never yields a half-filled object.
            if (communicationCommandParams == null)
            {
                throw new ArgumentNullException(nameof(communicationCommandParams));
            }

            // Every property is copied here; a property added to this class must be added to this
            // list too.
            this.Command = communicationCommandParams.Command;
            this.Address = communicationCommandParams.Address;
            this.TcpPort = communicationCommandParams.TcpPort;
            this.Path = communicationCommandParams.Path;
            this.SerialNumber = communicationCommandParams.SerialNumber;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// TCP/IP address of the SmartCheck if applicable
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets command.
        /// </summary>
        public SmartCheckCommunicationCommand Command { get; set; }

        /// <summary>
        /// DefaultValue only informs designers and serializers; it does not assign "80", so TcpPort
        /// stays null unless set.
        /// </summary>
        [DefaultValue("80")]
        public string TcpPort { get; set; }

        /// <summary>
        /// Gets or sets filename to store the resulting information at.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// SmartCheck or DataLogger serial number.
        /// </summary>
        public string SerialNumber { get; set; }

        #endregion Properties
    }
}
