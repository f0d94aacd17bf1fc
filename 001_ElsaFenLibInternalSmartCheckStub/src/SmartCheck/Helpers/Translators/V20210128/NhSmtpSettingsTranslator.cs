/*
 * Converts SMTP settings between the business entity and the service contract type. User, password
 * and sender are copied directly. The TLS block is converted by the translator service into
 * TlsType or TlsSettings.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSmtpSettingsTranslator :
		EntityMapperTranslator<NhSmtpSettings, SMTPType>
    {
        protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
        {
            try
            {
                // The TLS Translate call runs even when TLS is null, so how a missing TLS block
                // comes out depends on the service's Translate.
                return new SMTPType
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsType>(value.TLS),
					Sender = value.Sender
				};
            }
            catch (Exception ex)
            {
                // Failures of the nested TLS translation are also wrapped here, with
                // NhSmtpSettings named in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmtpSettings)}", ex);
            }
        }

        protected override NhSmtpSettings ServiceToBusiness(IEntityTranslatorService service, SMTPType value)
        {
            try
            {
                return new NhSmtpSettings
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsSettings>(value.TLS),
					Sender = value.Sender
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SMTPType)}", ex);
            }
        }
    }
}
