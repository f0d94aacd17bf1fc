/*
 * Holds one sensor's latest UDP status and its configuration, and records when a status replaced
 * an earlier one. The status setter rejects null and, once a status is already held, stamps
 * LastStatusReceived with the current UTC time; ToString shows the device name followed by its
 * address in parentheses.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    using ElsaFen.LibInternal.Basics.Communication.SmartProduct.BusinessEntities;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using System;

    public class SmartSensorDevice : ISmartSensorDevice
    {
        public SmartSensorDevice()
        {
            this.LastStatusReceived = DateTime.MinValue;
            // This goes through the setter while the field is still null, so LastStatusReceived
            // stays DateTime.MinValue until a later status is assigned.
            this.Status = new SmartProductUdpStatus();
        }

        private SmartProductUdpStatus status;

        public DateTime LastStatusReceived { get; set; }

        public SmartProductUdpConfigure Config { get; set; }

        public SmartProductUdpStatus Status
        {
            get => this.status;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                // Falls dies der erste empfangene Statuspaket ist
                if (this.status == null)
                {
                    this.status = value;
                }
                else
                {
                    this.LastStatusReceived = DateTime.UtcNow;
                    this.status = value;
                }
            }
        }

        public override string ToString()
        {
            return this.Status.DeviceName + " (" + this.Status.TcpIpAdress + ")";
        }
    }
}
