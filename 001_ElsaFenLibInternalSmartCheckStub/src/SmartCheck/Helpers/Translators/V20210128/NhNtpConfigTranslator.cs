/*
 * Maps the NTP configuration, which holds only a server value, between the business entity and the
 * service type. Both directions copy Server unchanged. Any exception is wrapped in a
 * CommunicationTranslatorException whose interpolated message names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        /// <summary>
        /// The service argument is not needed, because Server is copied directly rather than
        /// translated.
        /// </summary>
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                return new NTPConfigType()
                {
                    Server = value.Server
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhNtpConfig)}", ex);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService, using the same single-field copy.
        /// </summary>
        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                return new NhNtpConfig()
                {
                    Server = value.Server
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NTPConfigType)}", ex);
            }
        }
    }
}
