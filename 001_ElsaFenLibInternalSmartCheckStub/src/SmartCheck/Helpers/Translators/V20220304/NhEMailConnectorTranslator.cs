/*
 * Converts e-mail connector settings between NhEMailConnector and EmailConnectorType. The proxy,
 * server and SMTP settings are each handed to the translator service only when present, so a null
 * stays null without a Translate call. The optional maximum message size becomes a value plus
 * MaxMessageSizeSpecified, while MaxNumberOfAttachments is copied directly. Errors in either
 * direction are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhEMailConnectorTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector, SmartCheckStub.SmartCheckV20220304.EmailConnectorType>
    {
        protected override EmailConnectorType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector value)
        {
            try
            {
                // The business property Smtp maps to the service property SMTP. A null
                // MaxMessageSize is written as 0 with MaxMessageSizeSpecified false. For example,
                // 2048 gives MaxMessageSize 2048 with the flag true.
                return new EmailConnectorType()
                {
                    Proxy = value.Proxy == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.ProxyType>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.ServerType>(value.Server),
                    SMTP = value.Smtp == null ? null : service.Translate<SmartCheckStub.SmartCheckV20220304.SMTPType>(value.Smtp),
                    MaxMessageSize = value.MaxMessageSize.GetValueOrDefault(),
                    MaxMessageSizeSpecified = value.MaxMessageSize != null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, EmailConnectorType value)
        {
            try
            {
                // MaxMessageSize comes back as uint?, and only when its flag is set. A 0 sent with
                // the flag off therefore returns as null, so the round trip keeps "not set" apart
                // from a real 0.
                return new NhBusinessEntities.BusinessEntities.Details.External.Email.NhEMailConnector()
                {
                    Proxy = value.Proxy == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
                    Server = value.Server == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhServerSettings>(value.Server),
                    Smtp = value.SMTP == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.Email.NhSmtpSettings>(value.SMTP),
                    MaxMessageSize = value.MaxMessageSizeSpecified ? value.MaxMessageSize : (uint?)null,
                    MaxNumberOfAttachments = value.MaxNumberOfAttachments,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.EmailConnectorType)), ex);
            }
        }
    }
}
