/*
 * Maps proxy settings between the business entity and the service XML type. The authentication
 * setting is the one value that goes through the translation service: Authentication becomes
 * AuthTypeType outbound, and AuthType becomes ProxyAuthentication inbound. Name, Password, Port
 * and User are assigned directly under the same names. Any exception in either direction,
 * including one from a null source, is rethrown as a CommunicationTranslatorException that names
 * the source type and keeps the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
    {
        protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
        {
                                    try
            {
                // The business property is called Authentication and the service property is
                // called AuthType, so renaming either side means changing both methods.
                return new ProxyType()
                {
                    AuthType = service.Translate<AuthTypeType>(value.Authentication),
                    Name = value.Name,
                    Password = value.Password,
                    Port = value.Port,
                    User = value.User
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhProxySettings)), ex);
            }
        }
        protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
        {
                                    try
            {
                return new NhProxySettings()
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ProxyType)), ex);
            }
        }
    }
}
