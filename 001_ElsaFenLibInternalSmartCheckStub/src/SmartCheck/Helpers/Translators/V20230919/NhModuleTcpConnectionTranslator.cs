/*
 * Copies a module TCP endpoint, HostName and Port, between NhModuleTcpConnection and
 * ModuleTCPConnectionType with no conversion or validation. NhModuleConnectionTranslator requests
 * this conversion from the translator service when a connection's Item is a TCP connection. Any
 * exception raised while copying is rethrown as a CommunicationTranslatorException with the source
 * type in its message.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhModuleTcpConnectionTranslator : EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            try
            {
                // Port is assigned directly, so no range is enforced here. A null value would fail
                // on the first property read and come out wrapped by the catch below.
                return new ModuleTCPConnectionType
                {
                    HostName = value.HostName,
                    Port = value.Port,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhModuleTcpConnection)}", ex);
            }
        }

        protected override NhModuleTcpConnection ServiceToBusiness(IEntityTranslatorService service, ModuleTCPConnectionType value)
        {
            try
            {
                return new NhModuleTcpConnection
                {
                    HostName = value.HostName,
                    Port = value.Port,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleTCPConnectionType)}", ex);
            }
        }
    }
}
