/*
 * Converts module details, meaning the module type, serial number and streamable flag, between
 * business and service forms. ModuleType goes through the translator service, SerialNumber is
 * copied, and the nullable Streamable is carried as a value plus StreamableSpecified. Errors in
 * either direction are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhModuleDetailsTranslator : EntityMapperTranslator<NhModuleDetails, ModuleDetailsXmlType> {
        protected override ModuleDetailsXmlType BusinessToService( IEntityTranslatorService service, NhModuleDetails value ) {
            try {
                // A null Streamable becomes false with StreamableSpecified false, which keeps it
                // distinct from a real false. ServiceToBusiness reads the flag first and restores
                // null: Specified false with Streamable true still gives null.
                return new ModuleDetailsXmlType {
                    ModuleType        = service.Translate<ModuleTypeType>( value.ModuleType ),
                    SerialNumber      = value.SerialNumber,

                    Streamable        = value.Streamable ?? false,
                    StreamableSpecified = value.Streamable.HasValue
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhModuleDetails)}", ex ); }
        }

        protected override NhModuleDetails ServiceToBusiness( IEntityTranslatorService service, ModuleDetailsXmlType value ) {
            try {
                return new NhModuleDetails {
                    ModuleType   = service.Translate<Basics.Enumerations.ModuleType>( value.ModuleType ),
                    SerialNumber = value.SerialNumber,

                    Streamable   = value.StreamableSpecified ? ( Boolean? )value.Streamable : null
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(ModuleDetailsXmlType)}", ex ); }
        }
    }
}
