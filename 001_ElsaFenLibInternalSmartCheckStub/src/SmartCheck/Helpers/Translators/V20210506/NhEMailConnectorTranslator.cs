/*
 * Converts an e-mail connector between business and service form. The proxy, server and SMTP
 * settings are nested objects. Each is translated through the service only when present, so a
 * missing one stays null without a service call. The nullable maximum message size becomes a value
 * plus a Specified flag. The attachment count is copied directly. Any exception is rethrown as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.External;
    using NhBusinessEntities.BusinessEntities.Details.External.Email;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.EmailConnectorType;

    public class NhEMailConnectorTranslator :
        EntityMapperTranslator<NhEMailConnector, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhEMailConnector value)
        {
            try
            {
                // The business property Smtp corresponds to the service property SMTP. A
                // MaxMessageSize of null is written as 0 with MaxMessageSizeSpecified false, while
                // a size such as 1048576 is written unchanged with the flag true.
                var serviceValue = new ServiceEndpoint
                {
                    Proxy = value.Proxy == null ? null : service.Translate<SmartCheckStub.SmartCheckV20210506.ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<SmartCheckStub.SmartCheckV20210506.ServerType>(value.Server),
                    SMTP = value.Smtp == null ? null : service.Translate<SmartCheckStub.SmartCheckV20210506.SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize ?? default,
                    MaxMessageSizeSpecified = value.MaxMessageSize != null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhEMailConnector)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhEMailConnector ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // MaxMessageSize is taken from the service only when its Specified flag is set.
                // Otherwise it is null, so the 0 written for a missing size does not come back as
                // a real limit.
                var businessEntity = new NhEMailConnector
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhServerSettings>(value.Server),
                    Smtp = value.SMTP == null ? null : service.Translate<NhSmtpSettings>(value.SMTP),
                    MaxMessageSize =
                        value.MaxMessageSizeSpecified ?
                            value.MaxMessageSize :
                            (uint?)null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                // The message names the service type, so it shows that the failure happened while
                // reading a service connector.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
