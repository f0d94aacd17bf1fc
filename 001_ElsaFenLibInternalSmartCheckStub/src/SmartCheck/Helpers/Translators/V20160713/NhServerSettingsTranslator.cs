/*
 * Translates server connection settings between NhServerSettings and ServerType. Name and Port are
 * copied directly. The optional UseSSL flag travels as a bool plus UseSSLSpecified on the service
 * side and as a nullable bool on the business side. Failures are rethrown as a
 * CommunicationTranslatorException with the source type in the message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhServerSettingsTranslator : EntityMapperTranslator<NhServerSettings, ServerType>
    {
        protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {
            try
            {
                // Example: UseSSL null gives UseSSL false and UseSSLSpecified false, while UseSSL
                // true gives UseSSL true and UseSSLSpecified true.
                return new ServerType
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = value.UseSSL.GetValueOrDefault(),
                    UseSSLSpecified = value.UseSSL.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhServerSettings)), ex);
            }
        }

        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
        {
            try
            {
                // When UseSSLSpecified is false the UseSSL value is ignored and null is restored,
                // so an unset flag survives a round trip instead of turning into false.
                return new NhServerSettings
                {
                    Name = value.Name,
                    Port = value.Port,
                    UseSSL = !value.UseSSLSpecified ? (bool?)null : value.UseSSL
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServerType)), ex);
            }
        }
    }
}
