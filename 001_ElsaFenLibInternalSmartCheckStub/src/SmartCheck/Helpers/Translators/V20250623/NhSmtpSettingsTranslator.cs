/*
 * Converts mail sending settings between NhSmtpSettings and SMTPType. Password, User and Sender
 * are copied directly. The TLS settings are passed to the translator service, which returns a
 * TlsType going out and a TlsSettings coming back.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSmtpSettingsTranslator : EntityMapperTranslator<NhSmtpSettings, SMTPType>
    {
        #region IEntityMapperTranslatorBase<NhSmtpSettings, SMTPType> Members

        protected override SMTPType BusinessToService(IEntityTranslatorService service, NhSmtpSettings value)
        {
            try
            {
                // TLS goes to service.Translate whatever its value. Any exception the nested
                // translation raises is caught below and wrapped with NhSmtpSettings in the
                // message.
                return new SMTPType(){Password = value.Password, User = value.User, TLS = service.Translate<TlsType>(value.TLS), Sender = value.Sender};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSmtpSettings)), exception);
            }
        }

        protected override NhSmtpSettings ServiceToBusiness(IEntityTranslatorService service, SMTPType value)
        {
            try
            {
                // The reverse path mirrors the forward one, asking the service for TlsSettings.
                // Password, User and Sender map to fields of the same names in both directions.
                return new NhSmtpSettings(){Password = value.Password, User = value.User, TLS = service.Translate<TlsSettings>(value.TLS), Sender = value.Sender};
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SMTPType)), exception);
            }
        }

        #endregion
    }
}
