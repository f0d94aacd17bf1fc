/*
 * Converts SMTP settings in both directions between the business entity and the V20181030
 * SMTPType. Password, user and sender are copied directly, and the TLS sub-object is handed to the
 * translator service that was passed in. Any exception raised while copying, including one from
 * the nested TLS translation, is rethrown as a CommunicationTranslatorException. That exception
 * names the source type and keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSmtpSettings"/>
    /// </summary>
    public class NhSmtpSettingsTranslator :
        EntityMapperTranslator<NhSmtpSettings, SMTPType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override SMTPType BusinessToService(
            IEntityTranslatorService service,
            NhSmtpSettings value)
        {
            try
            {
                // TLS goes through service.Translate<TlsType>, so this result depends on whatever
                // that service does for the TLS settings. The three strings are assigned as they
                // are.
                return new SMTPType()
                {
                    Password = value.Password,
                    User = value.User,
                    TLS = service.Translate<TlsType>(value.TLS),
                    Sender = value.Sender,
                };
            }
            catch (Exception e)
            {
                // The message is "Cannot translate " followed by the NhSmtpSettings type name. A
                // null value also ends up here, because reading its properties throws.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhSmtpSettings)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSmtpSettings ServiceToBusiness(
            IEntityTranslatorService service,
            SMTPType value)
        {
            try
            {
                // This mirrors the forward mapping field for field, so the TLS member is
                // translated back to TlsSettings through the same service.
                return new NhSmtpSettings()
                {
                    Password = value.Password,
                    User = value.User,
                    TLS = service.Translate<TlsSettings>(value.TLS),
                    Sender = value.Sender,
                };
            }
            catch (Exception e)
            {
                // In this direction the message names SMTPType, because that is the source being
                // read.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(SMTPType)), e);
            }
        }
    }
}
