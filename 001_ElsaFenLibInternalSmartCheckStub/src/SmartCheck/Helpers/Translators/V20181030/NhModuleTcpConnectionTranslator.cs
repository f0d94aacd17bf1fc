/*
 * Copies a module's TCP endpoint, host name and port, between the business entity and the service
 * type with no conversion in either direction. These are the types the module connection
 * translator requests for its TCP alternative. No check is applied to the port or host name, and
 * any failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhModuleTcpConnectionTranslator : EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            try
            {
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
                // The host name is copied as given, without validation or normalization.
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
