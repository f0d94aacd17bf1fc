/*
 * Copies a module TCP endpoint, its host name and port, between the business and service types
 * without any conversion. It matches the Translate calls that the module connection translator
 * makes when a connection's Item holds a TCP object.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhModuleTcpConnectionTranslator : EntityMapperTranslator<NhModuleTcpConnection, ModuleTCPConnectionType> {
        protected override ModuleTCPConnectionType BusinessToService( IEntityTranslatorService service, NhModuleTcpConnection value ) {
            try {
                // Neither value is validated here, so any host name and port pass through; the try
                // and catch only turn a failure into a CommunicationTranslatorException.
                return new ModuleTCPConnectionType {
                    HostName        = value.HostName,
                    Port            = value.Port
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhModuleTcpConnection)}", ex ); }
        }

        protected override NhModuleTcpConnection ServiceToBusiness( IEntityTranslatorService service, ModuleTCPConnectionType value ) {
            try {
                return new NhModuleTcpConnection {
                    HostName        = value.HostName,
                    Port            = value.Port
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(ModuleTCPConnectionType)}", ex ); }
        }
    }
}
