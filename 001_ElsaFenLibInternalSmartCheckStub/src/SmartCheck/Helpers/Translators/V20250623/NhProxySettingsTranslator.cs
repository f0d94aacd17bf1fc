/*
 * Converts proxy settings between NhProxySettings and ProxyType. Name, port, user and password are
 * copied as they are. The authentication kind is converted between the business
 * ProxyAuthentication and the service AuthTypeType through IEntityTranslatorService. Any failure
 * is rethrown as CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
            try
            {
                // The business property Authentication is stored as AuthType on the service side,
                // and it is translated without a null check.
                return new ProxyType
                {
                    AuthType = service.Translate<AuthTypeType>(value.Authentication),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProxySettings)}", ex);
            }
        }

        protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
        {
            try
            {
                // In the reverse direction, AuthType goes back to ProxyAuthentication through the
                // service, and the remaining fields are assigned directly.
                return new NhProxySettings
                {
                    Authentication = service.Translate<ProxyAuthentication>(value.AuthType),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ProxyType)}", ex);
            }
        }
    }
}
