/*
 * Maps SMTP settings between NhSmtpSettings and SMTPType in both directions. Password, User and
 * Sender are copied as they are. The TLS part is a nested object, so each method passes it to the
 * service's Translate call for conversion. Errors from the plain copy or from the nested call both
 * surface as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SMTPType>
	{
		protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
		{
			try
			{
				// If the nested TLS translation throws, the catch below wraps it again, and the
				// outer message names NhSmtpSettings.
				return new SMTPType()
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsType>(value.TLS),
					Sender = value.Sender
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmtpSettings)}", innerException);
			}
		}

		protected override NhSmtpSettings ServiceToBusiness(IEntityTranslatorService service, SMTPType value)
		{
			try
			{
				return new NhSmtpSettings()
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsSettings>(value.TLS),
					Sender = value.Sender
				};
			}
			catch (Exception innerException)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SMTPType)}", innerException);
			}
		}
	}
}
