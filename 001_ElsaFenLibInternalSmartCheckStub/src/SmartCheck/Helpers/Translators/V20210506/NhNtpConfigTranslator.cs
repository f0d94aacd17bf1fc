/*
 * Copies the NTP server setting between NhNtpConfig and NTPConfigType, with one override for each
 * direction. Each assigns the single Server value unchanged and wraps any failure, such as a null
 * input, in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        #region Methods

        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // No conversion or validation takes place, so a null or empty Server passes
                // through as it is.
                return new NTPConfigType
                {
                    Server = value.Server
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhNtpConfig)}", e);
            }
        }

        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                return new NhNtpConfig
                {
                    Server = value.Server
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NTPConfigType)}", e);
            }
        }

        #endregion
    }
}
