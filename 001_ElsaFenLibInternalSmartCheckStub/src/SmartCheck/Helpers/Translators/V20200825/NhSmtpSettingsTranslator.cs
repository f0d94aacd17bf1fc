/*
 * Maps mail settings between the business entity and the service contract. User, password and
 * sender are copied unchanged, and the TLS settings are handed to the IEntityTranslatorService to
 * convert between TlsSettings and TlsType. Failures, including those from the TLS translation, are
 * rewrapped as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SMTPType>
    {

        protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
        {

            try
            {
                // TLS is handed to the service whether or not it is set, so how a null TLS value
                // comes out depends on that service's translation.
                return new SMTPType
                {
                    Password = value.Password,
                    User = value.User,
                    TLS = service.Translate<TlsType>(value.TLS),
                    Sender = value.Sender

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSmtpSettings)), e);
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SMTPType)), e);
            }
        }
    }
}
