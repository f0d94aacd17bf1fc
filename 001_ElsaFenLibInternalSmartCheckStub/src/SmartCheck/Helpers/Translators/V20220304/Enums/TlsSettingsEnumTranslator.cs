/*
 * Converts the TLS mode between the TlsSettings business enumeration and the service TlsType, with
 * one switch per direction over the same three members, None, StartTls and Ssl, each undoing the
 * other. Only the service enumeration needs an alias, since TlsSettings and TlsType have different
 * names. Any other value in either direction throws a CommunicationTranslatorException with the
 * shared NotDefined text.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ServiceModel = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.TlsType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums;

public class TlsSettingsEnumTranslator : EntityMapperTranslator<TlsSettings, ServiceModel>
{
    private const string NotDefined = "Not defined tls setting";

    protected override ServiceModel BusinessToService(IEntityTranslatorService service, TlsSettings value)
    {
        switch (value)
        {
            case TlsSettings.None:
                return ServiceModel.NONE;
            case TlsSettings.StartTls:
                return ServiceModel.STARTTLS;
            case TlsSettings.Ssl:
                return ServiceModel.SSL;
            // An integer cast to TlsSettings that matches none of the three members lands here, so
            // an unknown setting is never turned into a connection mode.
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }

    protected override TlsSettings ServiceToBusiness(IEntityTranslatorService service, ServiceModel value)
    {
        switch (value)
        {
            case ServiceModel.NONE:
                return TlsSettings.None;
            case ServiceModel.STARTTLS:
                return TlsSettings.StartTls;
            case ServiceModel.SSL:
                return TlsSettings.Ssl;
            default:
                throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
