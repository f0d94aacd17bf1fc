/*
 * Converts SMTP account settings between business form and service contract form, in both
 * directions; these cover the user, password, sender and TLS settings.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SMTPType>
	{
		protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
		{
			try
			{
				// TLS is the only nested part, and it is handed to service.Translate with no null
				// check before the call. The other fields are copied as they are, so the password
				// arrives in the same form it was given.
				return new SMTPType()
				{
					Password = value.Password,
					User = value.User,
					TLS = service.Translate<TlsType>(value.TLS),
					Sender = value.Sender,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmtpSettings)}", ex);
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
					TLS = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.TlsSettings>(value.TLS),
					Sender = value.Sender,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SMTPType)}", ex);
			}
		}
	}
}
