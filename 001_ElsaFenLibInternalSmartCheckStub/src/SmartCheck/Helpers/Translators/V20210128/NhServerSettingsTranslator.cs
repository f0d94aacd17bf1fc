/*
 * Converts server settings (name, port and an optional SSL flag) between the business entity and
 * the service contract type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhServerSettingsTranslator :
		EntityMapperTranslator<NhServerSettings, ServerType>
    {
        protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {
            try
            {
                // Name and Port are copied without conversion. A null UseSSL is sent as false with
                // UseSSLSpecified false, so the receiver can tell "not set" from an explicit
                // false.
                return new ServerType
				{
					Name = value.Name,
					Port = value.Port,
					UseSSL = value.UseSSL ?? default,
					UseSSLSpecified = value.UseSSL.HasValue
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhServerSettings)}", ex);
            }
        }

        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
        {
            try
            {
                // When UseSSLSpecified is false, the business UseSSL is null whatever UseSSL
                // holds. For example, UseSSL true with the flag false still yields null.
                return new NhServerSettings
				{
					Name = value.Name,
					Port = value.Port,
					UseSSL = value.UseSSLSpecified
						? value.UseSSL
						: default(bool?)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServerType)}", ex);
            }
        }
    }
}
