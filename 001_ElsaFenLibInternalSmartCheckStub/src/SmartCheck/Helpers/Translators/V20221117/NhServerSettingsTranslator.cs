/*
 * Converts server settings (name, port and an optional SSL flag) between the business entity and
 * the V20221117 service type. Name and port are copied directly. The nullable UseSSL is split into
 * a bool and a UseSSLSpecified flag on the service side and rebuilt from that flag on the way
 * back.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhServerSettingsTranslator : EntityMapperTranslator<NhServerSettings, SmartCheckV20221117.ServerType>
    {
        protected override SmartCheckV20221117.ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
        {
            try
            {
                // Example: a null UseSSL gives UseSSL false and UseSSLSpecified false, which
                // ServiceToBusiness maps back to null. A UseSSL of true gives true for both.
                return new SmartCheckV20221117.ServerType()
                {
                    Name     = value.Name,
                    Port     = value.Port,
                    UseSSL   = value.UseSSL.GetValueOrDefault(),
                    UseSSLSpecified = value.UseSSL != null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhServerSettings)}", ex);
            }
        }

        protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.ServerType value)
        {
            try
            {
                return new NhServerSettings
                {
                    Name     = value.Name,
                    Port     = value.Port,
                    UseSSL   = value.UseSSLSpecified ? value.UseSSL : default(bool?)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.ServerType)}", ex);
            }
        }
    }
}
