/*
 * Copies a module TCP connection's host name and port between its business and service forms, with
 * no conversion or validation. A null input surfaces as a NullReferenceException wrapped in a
 * CommunicationTranslatorException that names the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhModuleTcpConnectionTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType>
    {
        protected override ModuleTCPConnectionType BusinessToService(IEntityTranslatorService service, NhModuleTcpConnection value)
        {
            try
            {
                // Host name and port keep their values exactly; nothing here resolves the host or
                // checks the port.
                return new ModuleTCPConnectionType()
                {
                    HostName = value.HostName,
                    Port = value.Port
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhModuleTcpConnection)}", ex);
            }
        }

        protected override NhModuleTcpConnection ServiceToBusiness(IEntityTranslatorService service, ModuleTCPConnectionType value)
        {
            try
            {
                // Mirrors the forward mapping field for field, so a round trip returns the same
                // host and port values.
                return new NhModuleTcpConnection()
                {
                    HostName = value.HostName,
                    Port = value.Port
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ModuleTCPConnectionType)}", ex);
            }
        }
    }
}
