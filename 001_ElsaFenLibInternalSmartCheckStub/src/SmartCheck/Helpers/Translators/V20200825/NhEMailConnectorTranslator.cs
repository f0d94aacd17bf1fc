/*
 * Converts e-mail connector settings between business and service forms. The proxy, server and
 * SMTP parts are optional: each is translated through the translator service only when present and
 * otherwise stays null, so Translate never receives a null for them. MaxMessageSize is an optional
 * unsigned size carried as a value plus a Specified flag, while MaxNumberOfAttachments is copied
 * directly. All errors are rewrapped with the source type's name.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using Entities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhEMailConnectorTranslator : EntityMapperTranslator<Entities.NhEMailConnector, ServiceEntities.EmailConnectorType>
    {
        protected override ServiceEntities.EmailConnectorType BusinessToService(IEntityTranslatorService service, Entities.NhEMailConnector value)
        {
            try
            {
                // A null MaxMessageSize goes out as 0 with MaxMessageSizeSpecified false, and 5000
                // goes out as 5000 with the flag true. The business property Smtp maps to the
                // service property SMTP.
                return new ServiceEntities.EmailConnectorType
                {
                    Proxy = value.Proxy == null ? null : service.Translate<ServiceEntities.ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<ServiceEntities.ServerType>(value.Server),
                    SMTP = value.Smtp == null ? null : service.Translate<ServiceEntities.SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize.GetValueOrDefault(),
                    MaxMessageSizeSpecified = value.MaxMessageSize.HasValue,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Entities.NhEMailConnector)}", ex);
            }

        }

        protected override Entities.NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.EmailConnectorType value)
        {
            try
            {
                // Only a true MaxMessageSizeSpecified yields a size; with the flag false, the
                // number sent is discarded and the business value is null. The proxy and server
                // target types live in the External namespace, while the SMTP settings live in
                // External.Email.
                return new Entities.NhEMailConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server),
                    Smtp = value.SMTP == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhSmtpSettings>(value.SMTP),
                    MaxMessageSize = value.MaxMessageSizeSpecified ? value.MaxMessageSize : (uint?)null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.EmailConnectorType)}", ex);
            }
        }
    }
}
