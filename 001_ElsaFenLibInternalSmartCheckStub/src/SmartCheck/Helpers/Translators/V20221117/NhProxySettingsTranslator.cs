using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhProxySettings"/>
    /// </summary>
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="ProxyType"/></returns>
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
            // The authentication kind goes through the enum translator. Name, Password, Port and
            // User are copied unchanged.
            try
            {
                // The password string is passed to the service object as it is, with no
                // conversion.
                var result = new ProxyType
                {
                    AuthType = service.Translate<AuthTypeType>(value.Authentication),
                    Name = value.Name,
                    Password = value.Password,
                    Port =  value.Port,
                    User = value.User
                };

                return result;
            }
            catch (Exception ex)
            {
                // An unmapped authentication value or a null business object ends here as a
                // translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProxySettings)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
        {
            // This mirrors BusinessToService. The service AuthType is mapped back to
            // ProxyAuthentication, and the other fields are copied.
            try
            {
                var result = new NhProxySettings
                {
                    Authentication = service.Translate<ProxyAuthentication>(value.AuthType),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User
                };

                return result;
            }
            catch (Exception ex)
            {
                // Wraps any failure so callers only need to handle
                // CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ProxyType)), ex);
            }
        }
    }
}
