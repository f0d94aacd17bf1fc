/*
 * Maps SMTP settings between the business entity and the service type, in both directions.
 * Password, user and sender are copied unchanged, while the TLS part is passed to the translator
 * service so that the translator registered for the TLS types does that step.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
	public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SMTPType>
	{
		protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
		{
			try
			{
				// TLS goes through service.Translate, so this translation fails unless the same
				// service can translate TLS settings to TlsType; that nested failure is then
				// wrapped by the catch below.
				SMTPType translatedValue = new SMTPType
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsType>(value.TLS),
					Sender = value.Sender,
				};
				return translatedValue;
			}
			catch (Exception exc)
			{
				// Any exception, such as one from reading a member of a null input, is rethrown
				// with the source type in the message and the original as the inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmtpSettings)}", exc);
			}
		}

		protected override NhSmtpSettings ServiceToBusiness(IEntityTranslatorService service, SMTPType value)
		{
			try
			{
				NhSmtpSettings translatedValue = new NhSmtpSettings
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsSettings>(value.TLS),
					Sender = value.Sender
				};

				return translatedValue;
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SMTPType)}", exc);
			}
		}
	}
}
