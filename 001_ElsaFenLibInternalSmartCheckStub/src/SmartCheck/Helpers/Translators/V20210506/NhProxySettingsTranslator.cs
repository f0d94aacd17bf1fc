/*
 * Maps proxy settings between the business entity and the service type. Name, port, user and
 * password are copied directly. The authentication kind is converted through the translation
 * service between the business ProxyAuthentication value and the service AuthTypeType. Errors in
 * either direction surface as a CommunicationTranslatorException carrying the original exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
            try
            {
                return new ProxyType
                {
                    AuthType = service.Translate<AuthTypeType>(value.Authentication),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProxySettings)}", e);
            }
        }

        protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
        {
            try
            {
                return new NhProxySettings
                {
                    Authentication = service.Translate<ProxyAuthentication>(value.AuthType),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ProxyType)}", e);
            }
        }
    }
}
