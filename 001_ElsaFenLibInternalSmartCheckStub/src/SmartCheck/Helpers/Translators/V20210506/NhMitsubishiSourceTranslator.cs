/*
 * Converts a Mitsubishi register source, made of a data type and a start register, between
 * business and service forms. The data type enumeration is converted by the shared translator
 * service, while StartRegister is copied unchanged. Each direction catches any exception and
 * rethrows it as a CommunicationTranslatorException that names the source type, with the cause as
 * the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType> {
        /// <summary>
        /// DataType is translated unconditionally. If the service throws for it, no partial object
        /// is returned and the caller only sees the wrapped exception.
        /// </summary>
        protected override MitsubishiSourceType BusinessToService( IEntityTranslatorService service, NhMitsubishiSource value ) {
            try {
                return new MitsubishiSourceType {
                    DataType            = service.Translate<MitsubishiRegisterDataType>( value.DataType ),
                    StartRegister       = value.StartRegister
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhMitsubishiSource)}", ex ); }
        }

        /// <summary>
        /// Mirrors BusinessToService. The enum goes back through the service into the business
        /// MitsubishiRegisterData type.
        /// </summary>
        protected override NhMitsubishiSource ServiceToBusiness( IEntityTranslatorService service, MitsubishiSourceType value ) {
            try {
                return new NhMitsubishiSource {
                    DataType            = service.Translate<Basics.Enumerations.MitsubishiRegisterData>( value.DataType ),
                    StartRegister       = value.StartRegister
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(MitsubishiSourceType)}", ex ); }
        }
    }
}
