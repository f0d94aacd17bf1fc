/*
 * Translates NTP configuration between business and service-contract form by copying its single
 * Server value in each direction; the translator service is not used. Any exception is rethrown as
 * a CommunicationTranslatorException that names the source type and keeps the original as its
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhNtpConfigTranslator
        : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        protected override NTPConfigType BusinessToService([NotNull] IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // Server is assigned as it is, so a null or empty server value passes through
                // unchanged.
                return new NTPConfigType
                {
                    Server = value.Server
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhNtpConfig)}", ex);
            }
        }

        protected override NhNtpConfig ServiceToBusiness([NotNull] IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                // This is the exact reverse of the assignment above, again with no validation of
                // the server value.
                return new NhNtpConfig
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
