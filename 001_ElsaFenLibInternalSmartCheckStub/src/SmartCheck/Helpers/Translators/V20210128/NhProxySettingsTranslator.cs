/*
 * Maps proxy settings between business and V20210128 service forms. Name, port, user and password
 * are copied directly, while the translator service converts the authentication kind between
 * ProxyAuthentication and AuthTypeType. Any failure is rethrown as a
 * CommunicationTranslatorException with the original exception as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
            try
            {
                // The password is copied unchanged in both directions, and no encoding is applied
                // here. The service object therefore carries exactly what the business entity
                // holds.
                return new ProxyType
                {
                    AuthType = service.Translate<AuthTypeType>(value.Authentication),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProxySettings)), e);
            }
        }
        protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
        {
            try
            {
                // The authentication field is named differently on each side: the service type's
                // AuthType maps to the business Authentication property. All other fields keep the
                // same names.
                return new NhProxySettings
                {
                    Authentication = service.Translate<ProxyAuthentication>(value.AuthType),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ProxyType)), e);
            }
        }
    }
}
