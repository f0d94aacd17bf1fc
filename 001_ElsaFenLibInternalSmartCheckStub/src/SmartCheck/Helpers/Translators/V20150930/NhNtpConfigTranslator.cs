/*
 * Converts an NTP configuration between the business entity and the service type by copying its
 * Server value. It is the only field mapped in either direction, and nothing is validated here.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // The server string is passed through as is, so null or empty values survive the
                // round trip unchanged.
                return new NTPConfigType
                           {
                               Server = value.Server
                           };
            }
            catch (Exception ex)
            {
                // A null input fails on value.Server and is wrapped here with the cause kept as
                // the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhNtpConfig)), ex);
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NTPConfigType)), ex);
            }
        }
    }
}
