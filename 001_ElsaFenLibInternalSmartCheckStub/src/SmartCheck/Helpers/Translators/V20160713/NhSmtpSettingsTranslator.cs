/*
 * Converts SMTP account settings between NhSmtpSettings and SMTPType. Password, User and Sender
 * are copied field by field, while the TLS member is handed to the translator service with TlsType
 * or TlsSettings as its target. Any exception, including one from the TLS translation, is
 * rewrapped as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

    public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SMTPType>
    {
        protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
        {
            try
            {
                // TLS is passed to Translate with no null check, so what a missing TLS value
                // produces depends on the service.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSmtpSettings)), ex);
            }
        }

        protected override NhSmtpSettings ServiceToBusiness(IEntityTranslatorService service, SMTPType value)
        {
            try
            {
                // Reverse of BusinessToService. The initializer evaluates in order, so a TLS
                // failure happens after Password and User are read and before Sender.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SMTPType)), ex);
            }
        }
    }
}
