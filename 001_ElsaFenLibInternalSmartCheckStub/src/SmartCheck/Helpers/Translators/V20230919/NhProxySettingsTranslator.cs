/*
 * Translates proxy settings between the business entity and the V20230919 service type. Name,
 * Port, User and Password are copied directly. The authentication mode is an enumeration
 * translated by the translator service, between AuthTypeType on the service side and
 * ProxyAuthentication on the business side. Failures are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhProxySettingsTranslator :
        EntityMapperTranslator<NhProxySettings, ProxyType>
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
                    User = value.User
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
                    User = value.User
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ProxyType)}", e);
            }
        }
    }
}
