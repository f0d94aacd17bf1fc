/*
 * Translates a module connection whose Item holds either a plain string or a TCP connection
 * object, in both directions. The string is copied unchanged. The TCP form is passed to the
 * translator service, which turns it into the matching TCP type on the other side. Any other
 * content, including null, is rejected, and every exception leaves the methods as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhModuleConnectionTranslator : EntityMapperTranslator<NhModuleConnection, ModuleConnectionType> {
        protected override ModuleConnectionType BusinessToService( IEntityTranslatorService service, NhModuleConnection value ) {
            try {
                ModuleConnectionType result = new ModuleConnectionType( );

                // A null Item fails both is tests and falls to the error branch, so a connection
                // must carry one of the two forms.
                if ( value.Item is String ) {
                    result.Item = ( String ) value.Item;
                }
                else if ( value.Item is NhModuleTcpConnection ) {
                    result.Item = service.Translate<ModuleTCPConnectionType>( value.Item );
                }
                else {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers see the outer Cannot translate message, with this No choice message
                    // as its inner exception.
                    throw new CommunicationTranslatorException( $"No choice for translator: {typeof( NhModuleConnection )}" );
                }

                return result;
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhModuleConnection)}", ex ); }
        }

        /// <summary>
        /// Mirrors BusinessToService with the roles of the two TCP types swapped, and a string Item
        /// again passes through unchanged.
        /// </summary>
        protected override NhModuleConnection ServiceToBusiness( IEntityTranslatorService service, ModuleConnectionType value ) {
            try {
                NhModuleConnection result = new NhModuleConnection( );

                if ( value.Item is String ) {
                    result.Item = ( String ) value.Item;
                }
                else if ( value.Item is ModuleTCPConnectionType ) {
                    result.Item = service.Translate<NhModuleTcpConnection>( value.Item );
                }
                else {
                    throw new CommunicationTranslatorException( $"No choice for translator: {typeof( ModuleConnectionType )}" );
                }

                return result;
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(ModuleConnectionType)}", ex ); }
        }
    }
}
