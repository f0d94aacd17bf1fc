/*
 * Converts the NTP configuration in both directions by copying its Server value unchanged. A
 * failure, such as a null input, is rethrown as a CommunicationTranslatorException naming the
 * source type, for example "Cannot translate" followed by the full name of NTPConfigType when
 * reading from the service side.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

    public class NhNtpConfigTranslator : EntityMapperTranslator<NhNtpConfig, NTPConfigType>
    {
        protected override NTPConfigType BusinessToService(IEntityTranslatorService service, NhNtpConfig value)
        {
            try
            {
                // No trimming or validation happens here, so the server value is passed on exactly
                // as received.
                var instance = new NTPConfigType
                {
                    Server = value.Server
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhNtpConfig)), ex);
            }
        }

        protected override NhNtpConfig ServiceToBusiness(IEntityTranslatorService service, NTPConfigType value)
        {
            try
            {
                var instance = new NhNtpConfig
                {
                    Server = value.Server
                };

                return instance;
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NTPConfigType)), ex);
            }
        }
    }
}
