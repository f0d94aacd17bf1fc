/*
 * Converts e-mail connector settings between the business entity and the service contract. The
 * nested proxy, server and SMTP settings are each translated by the shared translation service
 * only when present. Absent sections therefore stay null on both sides, and the service is never
 * asked to translate them as null. The maximum message size uses the Specified-flag pattern. The
 * entity's Smtp property pairs with the contract's SMTP, and any failure is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhEMailConnectorTranslator : EntityMapperTranslator<NhEMailConnector, EmailConnectorType>
    {
        /// <summary>
        /// A null MaxMessageSize is written as 0 with MaxMessageSizeSpecified false, so a 0 alone
        /// does not mean a zero limit. MaxNumberOfAttachments is copied directly, with no flag.
        /// </summary>
        protected override EmailConnectorType BusinessToService(IEntityTranslatorService service, NhEMailConnector value)
        {
            try
            {
                var emailConnectorType = new EmailConnectorType
                {
                    Proxy = (value.Proxy == null) ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = (value.Server == null) ? null : service.Translate<ServerType>(value.Server),
                    SMTP = (value.Smtp == null) ? null : service.Translate<SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize ?? default(uint),
                    MaxMessageSizeSpecified = value.MaxMessageSize.HasValue,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };
                return emailConnectorType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhEMailConnector)), e);
            }
        }

        protected override NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, EmailConnectorType value)
        {
            try
            {
                var nhEMailConnector = new NhEMailConnector
                {
                    Proxy = (value.Proxy == null) ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = (value.Server == null) ? null : service.Translate<NhServerSettings>(value.Server),
                    Smtp = (value.SMTP == null) ? null : service.Translate<NhSmtpSettings>(value.SMTP),
                    MaxMessageSize = (value.MaxMessageSizeSpecified) ? (uint?)value.MaxMessageSize : null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };
                return nhEMailConnector;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(EmailConnectorType)), e);
            }
        }
    }
}
