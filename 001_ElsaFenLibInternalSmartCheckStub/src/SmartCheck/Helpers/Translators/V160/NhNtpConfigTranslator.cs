/*
 * Copies the NTP server setting between the business NTP config and the V160 NTPConfigType in both
 * directions. Each override creates a new target object holding only Server. Exceptions are
 * rewrapped as a CommunicationTranslatorException that names the type being read.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhNtpConfig
    /// </summary>
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        /// <summary>
        /// converting <see href="NhNtpConfig">NhNtpConfig</see> to <see href="NTPConfigType">NTPConfigType</see>
        /// </summary>
        /// <returns>converted <see href="NTPConfigType">NTPConfigType</see> object</returns>
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // Server is copied as it is, so a null server stays null. A null value throws and
                // is converted below.
                return new NTPConfigType()
                {
                    Server = value.Server,
                };

            }
            catch (Exception ex)
            {
                // The message names the business type, which marks the outgoing direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhNtpConfig)), ex);
            }
        }

        /// <summary>
        /// converting <see href="NTPConfigType">NTPConfigType</see> to <see href="NhNtpConfig">NhNtpConfig</see>
        /// </summary>
        /// <returns>converted <see href="NhNtpConfig">NhNtpConfig</see> object</returns>
        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                // This is the inverse of the copy above, so Server survives a round trip
                // unchanged.
                return new NhNtpConfig()
                {
                    Server = value.Server,
                };
                
            }
            catch (Exception ex)
            {
                // The message names the service type, which marks the incoming direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NTPConfigType)), ex);
            }
        }

    }
}
