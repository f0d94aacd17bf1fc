/*
 * Maps an e-mail connector's settings between business and service forms. Proxy, server and SMTP
 * settings are optional: each one is translated through the translator service only when present
 * and stays null otherwise, so no null is passed to the nested translators from here. The maximum
 * message size is a nullable uint on the business side and a value plus MaxMessageSizeSpecified on
 * the service side. The attachment count is copied as is, and errors are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhProxySettings = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings;
using NhServerSettings = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.EmailConnectorType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhEMailConnectorTranslator : EntityMapperTranslator<NhEMailConnector, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhEMailConnector value)
        {
            try
            {
                // A null MaxMessageSize sends 0 with the flag false, while 5000 sends 5000 with
                // the flag true. ServiceToBusiness reads the flag, so both cases round-trip. The
                // business member Smtp pairs with the service member SMTP.
                var serviceType = new ServiceType
                                      {
                                          Proxy = value.Proxy == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.ProxyType>(value.Proxy),
                                          Server = value.Server == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.ServerType>(value.Server),
                                          SMTP = value.Smtp == null ? null : service.Translate<SmartCheckStub.SmartCheckV20221117.SMTPType>(value.Smtp),
                                          MaxMessageSize = value.MaxMessageSize ?? default(uint),
                                          MaxMessageSizeSpecified = value.MaxMessageSize.HasValue,
                                          MaxNumberOfAttachments = value.MaxNumberOfAttachments
                                      };
                return serviceType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEMailConnector)}", e);
            }
        }

        protected override NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // The null checks mirror BusinessToService. Proxy and server settings are
                // translated to the NhProxySettings and NhServerSettings types named by the
                // aliases at the top.
                var nhEMailConnector = new NhEMailConnector
                                           {
                                               Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                                               Server = value.Server == null ? null : service.Translate<NhServerSettings>(value.Server),
                                               Smtp = value.SMTP == null ? null : service.Translate<NhSmtpSettings>(value.SMTP),
                                               MaxMessageSize = value.MaxMessageSizeSpecified ? (uint?)value.MaxMessageSize : null,
                                               MaxNumberOfAttachments = value.MaxNumberOfAttachments
                                           };
                return nhEMailConnector;
            }
            catch (Exception e)
            {
                // The message names the service type, which marks a failure while reading from the
                // service side.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
