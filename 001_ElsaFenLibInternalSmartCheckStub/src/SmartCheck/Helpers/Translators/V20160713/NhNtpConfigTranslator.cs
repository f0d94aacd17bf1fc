/*
 * Converts NTP configuration between NhNtpConfig and NTPConfigType. Only the Server value is
 * carried, and it is copied directly in each direction. The translator service is not used. The
 * try/catch wraps any exception, such as the NullReferenceException from a null input, in
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhNtpConfigTranslator :
        EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // Server is assigned as it is, so null or empty text passes through unchanged.
                return new NTPConfigType()
                {
                    Server = value.Server,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NhNtpConfig)), e);
            }
        }

        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                return new NhNtpConfig()
                {
                    Server = value.Server,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
                    typeof (NTPConfigType)), e);
            }
        }
    }
}
