/*
 * Converts an e-mail connector between the business entity NhEMailConnector and the service
 * message type EmailConnectorType, in both directions. Proxy, server and SMTP settings are passed
 * back to the shared IEntityTranslatorService, which finds the translator for each requested
 * target type. Any failure in either direction is rewrapped as a CommunicationTranslatorException
 * that names the source type and keeps the original exception as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEMailConnectorTranslator : EntityMapperTranslator<NhEMailConnector, EmailConnectorType>
    {
        /// <summary>
        /// Each nested settings object that is null stays null rather than being handed to the
        /// service. A null MaxMessageSize becomes 0 with MaxMessageSizeSpecified false, which marks
        /// the optional value as absent. A size of 5 becomes 5 with the flag true.
        /// </summary>
        protected override EmailConnectorType BusinessToService(IEntityTranslatorService service, NhEMailConnector value)
        {
            try
            {
                return new EmailConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<ServerType>(value.Server),
                    SMTP = value.Smtp == null ? null : service.Translate<SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize.GetValueOrDefault(),
                    MaxMessageSizeSpecified = value.MaxMessageSize != null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEMailConnector)}", exception);
            }
        }

        /// <summary>
        /// MaxMessageSize is read only when MaxMessageSizeSpecified is set. So 0 with the flag
        /// false comes back as null, while 0 with the flag true stays 0. This keeps the difference
        /// between "no value" and "value 0" across a round trip. MaxNumberOfAttachments is copied
        /// unchanged both ways.
        /// </summary>
        protected override NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, EmailConnectorType value)
        {
            try
            {
                return new NhEMailConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server),
                    Smtp = value.SMTP == null ? null : service.Translate<NhSmtpSettings>(value.SMTP),
                    MaxMessageSize = value.MaxMessageSizeSpecified ? (uint?)value.MaxMessageSize : null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };
            }
            catch (Exception exception)
            {
                // The original exception stays as the inner exception, so a failure deep in a
                // nested translation can still be traced.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EmailConnectorType)}", exception);
            }
        }
    }
}
