/*
 * Copies a module TCP endpoint, meaning the host name and port, between business and service form.
 * There is no conversion and no call to the translator service. Exceptions, such as those from a
 * null input, are wrapped in CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhModuleTcpConnectionTranslator : EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            try
            {
                // Neither HostName nor Port gets any format or range check. Whatever the business
                // entity holds is sent as is.
                return new ModuleTCPConnectionType
                {
                    HostName = value.HostName,
                    Port = value.Port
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
                // The same direct copy runs in reverse, so a round trip returns the same host name
                // and port.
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
