/*
 * Converts module runtime information between business and service forms: identity, versions,
 * temperatures, operating minutes and the identify flag. The only real conversion is the module
 * UUID, which is a Guid on the business side and a string in the service type. Every other field
 * is copied unchanged. Both directions wrap any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhModuleInfoTranslator : EntityMapperTranslator<NhModuleInfoType, ModuleInfoType> {
        protected override ModuleInfoType BusinessToService( IEntityTranslatorService service, NhModuleInfoType value ) {
            try {
                // Guid.ToString() without a format gives the hyphenated 36-character form, which
                // the Guid constructor in ServiceToBusiness parses back to the same value.
                return new ModuleInfoType {
                    ModuleUuid          = value.ModuleUuid.ToString( ),
                    FirmwareVersion     = value.FirmwareVersion,
                    HardwareVersion     = value.HardwareVersion,
                    MaximumTemperature  = value.MaximumTemperature,
                    MinimumTemperature  = value.MinimumTemperature,
                    CurrentTemperature  = value.CurrentTemperature,
                    OperatingMinutes    = value.OperatingMinutes,
                    ModuleIdentifyActive = value.ModuleIdentifyActive
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(NhModuleInfoType)}", ex ); }
        }

        protected override NhModuleInfoType ServiceToBusiness( IEntityTranslatorService service, ModuleInfoType value ) {
            try {
                // new Guid throws ArgumentNullException for a null ModuleUuid and FormatException
                // for text that is not a GUID. Either one aborts the whole object and is wrapped
                // by the catch, so ModuleUuid is effectively required.
                return new NhModuleInfoType {
                    ModuleUuid          = new Guid( value.ModuleUuid ),
                    FirmwareVersion     = value.FirmwareVersion,
                    HardwareVersion     = value.HardwareVersion,
                    MaximumTemperature  = value.MaximumTemperature,
                    MinimumTemperature  = value.MinimumTemperature,
                    CurrentTemperature  = value.CurrentTemperature,
                    OperatingMinutes    = value.OperatingMinutes,
                    ModuleIdentifyActive = value.ModuleIdentifyActive
                };
            }
            catch ( Exception ex ) { throw new CommunicationTranslatorException( $"Cannot translate {typeof(ModuleInfoType)}", ex ); }
        }
    }
}
