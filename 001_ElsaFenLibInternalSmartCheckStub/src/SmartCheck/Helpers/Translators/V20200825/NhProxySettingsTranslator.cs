/*
 * Converts proxy settings between the business entity and the service contract type. Name, Port,
 * User and Password are assigned as they are. Only the authentication kind needs an enum mapping,
 * and that goes through the shared IEntityTranslatorService.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
            try
            {
                // The authentication enum is translated first in the initializer. A value the
                // service cannot map therefore fails the whole proxy translation through the catch
                // below.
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
                // AuthType maps back to ProxyAuthentication. Any exception, including one from a
                // null value, is rethrown as CommunicationTranslatorException.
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
