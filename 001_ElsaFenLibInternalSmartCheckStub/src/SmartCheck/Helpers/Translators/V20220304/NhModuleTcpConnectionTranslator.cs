/*
 * Copies a module's TCP endpoint, host name and port, between the business and service connection
 * types. No value is converted or checked in either direction, so an empty host or any port number
 * passes through as given. Any exception raised while reading the input is wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhModuleTcpConnectionTranslator :
        EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            try
            {
                return new ModuleTCPConnectionType
                {
                    HostName = value.HostName, Port = value.Port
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
                // Uses the same two fields as the opposite direction, so a round trip returns the
                // same host and port.
                return new NhModuleTcpConnection
                {
                    HostName = value.HostName, Port = value.Port
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ModuleTCPConnectionType)}", ex);
            }
        }

    }
}
