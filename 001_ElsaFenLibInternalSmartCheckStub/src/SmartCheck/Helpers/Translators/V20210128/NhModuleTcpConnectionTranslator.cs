/*
 * Copies a module's TCP endpoint, its host name and port, between the business
 * NhModuleTcpConnection and the service ModuleTCPConnectionType. No values are checked or
 * converted, so an empty host name or any port passes through as given.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhModuleTcpConnectionTranslator : EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            try
            {
                // Any exception raised while reading or assigning these two properties is rethrown
                // as a CommunicationTranslatorException naming NhModuleTcpConnection.
                return new ModuleTCPConnectionType
                {
                    HostName = value.HostName,
                    Port = value.Port,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhModuleTcpConnection)), ex);
            }
        }

        protected override NhModuleTcpConnection ServiceToBusiness(IEntityTranslatorService service, ModuleTCPConnectionType value)
        {
            try
            {
                // The reverse mapping names ModuleTCPConnectionType in its error message instead.
                return new NhModuleTcpConnection
                {
                    HostName = value.HostName,
                    Port = value.Port
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ModuleTCPConnectionType)), ex);
            }
        }
    }
}
