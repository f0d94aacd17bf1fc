namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhEMailConnector"/> to <see cref="EmailConnectorType"/> and vice versa
    /// </summary>
    public class NhEMailConnectorTranslator : EntityMapperTranslator<NhEMailConnector, EmailConnectorType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override EmailConnectorType BusinessToService(IEntityTranslatorService service, NhEMailConnector value)
        {
            // Any failure inside the mapping, including one from a nested translation, is wrapped
            // in a CommunicationTranslatorException that names the business type and keeps the
            // cause as its inner exception.
            try
            {
                // Each optional child is translated only when present, so a null Proxy, Server or
                // Smtp stays null instead of being handed to the translator service.
                EmailConnectorType result = new EmailConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<ServerType>(value.Server),
                    SMTP = value.Smtp == null ? null : service.Translate<SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize.GetValueOrDefault(),
                    MaxMessageSizeSpecified = value.MaxMessageSize != null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments
                };
                return result;
            }
            catch (Exception ex)
            {

                // The message names the source type, so a failure in this direction reads as the
                // business object not translating.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEMailConnector)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, EmailConnectorType value)
        {
            try
            {
                // This direction mirrors the outgoing mapping, so a connector that round-trips
                // through the contract keeps its null children.
                NhEMailConnector result = new NhEMailConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhServerSettings>(value.Server),
                    Smtp = value.SMTP == null ? null : service.Translate<NhSmtpSettings>(value.SMTP),
                    MaxMessageSize = value.MaxMessageSizeSpecified ? value.MaxMessageSize : (uint?)null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments
                };
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(EmailConnectorType)}", ex);
            }
        }
    }
}
