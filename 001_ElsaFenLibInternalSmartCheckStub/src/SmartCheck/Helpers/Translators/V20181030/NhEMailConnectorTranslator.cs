/*
 * Converts e-mail connector settings between the business NhEMailConnector and the V20181030
 * EmailConnectorType, in both directions. The proxy, server and SMTP settings are nested objects
 * translated by the translator service. The message size limit travels as a value plus a Specified
 * flag, and the attachment count is copied as it is. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using fag = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using translators = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using unv = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhEMailConnectorTranslator : translators.EntityMapperTranslator<fag.NhEMailConnector, unv.EmailConnectorType>
    {
        protected override unv.EmailConnectorType BusinessToService(IEntityTranslatorService service, fag.NhEMailConnector value)
        {
            try
            {
                // Each nested setting is checked for null first, so a missing proxy, server or
                // SMTP block stays null without calling the service. A null MaxMessageSize becomes
                // 0 with MaxMessageSizeSpecified false.
                var email = new unv.EmailConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<unv.ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<unv.ServerType>(value.Server),
                    SMTP = value.Smtp == null ? null : service.Translate<unv.SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize ?? 0,
                    MaxMessageSizeSpecified = value.MaxMessageSize != null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };

                return email;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(fag.NhEMailConnector)), ex);
            }
        }

        protected override fag.NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, unv.EmailConnectorType value)
        {
            try
            {
                // MaxMessageSizeSpecified alone decides the result. False gives null even if
                // MaxMessageSize holds a number, and true gives that number, 0 included.
                var nhEMailConnector = new fag.NhEMailConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhServerSettings>(value.Server),
                    Smtp = value.SMTP == null ? null : service.Translate<fag.NhSmtpSettings>(value.SMTP),
                    MaxMessageSize = value.MaxMessageSizeSpecified ? new uint?(value.MaxMessageSize) : null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };

                return nhEMailConnector;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(unv.EmailConnectorType)), ex);
            }
        }
    }
}
