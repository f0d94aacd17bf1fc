/*
 * Maps the Mitsubishi output description between business and service forms, copying the name,
 * register, status flag and update interval straight across. Only OutputType needs care. It is
 * nullable on the business side and translated through the service, while on the service side it
 * is a value paired with OutputTypeSpecified. Neither method catches exceptions itself, unlike the
 * neighbouring translators.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {

    public class NhMitsubishiOutputTypeTranslator : EntityMapperTranslator<NhMitsubishiOutputType, MitsubishiOutputType> {
        /// <summary>
        /// When OutputType is null, no translation is attempted: the field gets the enum's zero
        /// value and OutputTypeSpecified is false. ServiceToBusiness turns that back into null, so
        /// null survives a round trip.
        /// </summary>
        protected override MitsubishiOutputType BusinessToService( IEntityTranslatorService service, NhMitsubishiOutputType value ) => new MitsubishiOutputType {
            AsciiName           = value.AsciiName,
            IsStatusRegister    = value.IsStatusRegister,
            OutputRegister      = value.OutputRegister,
            OutputType          = ( OutputTypeType ) ( value.OutputType.HasValue ? service.Translate<OutputTypeType>( value.OutputType ) : 0  ),
            OutputTypeSpecified = value.OutputType.HasValue,
            UpdateInterval      = value.UpdateInterval,
        };
        protected override NhMitsubishiOutputType ServiceToBusiness( IEntityTranslatorService service, MitsubishiOutputType value ) => new NhMitsubishiOutputType {
            AsciiName           = value.AsciiName,
            IsStatusRegister    = value.IsStatusRegister,
            OutputRegister      = value.OutputRegister,
            OutputType          = value.OutputTypeSpecified ? ( Basics.Enumerations.OutputType? )service.Translate<Basics.Enumerations.OutputType>( value.OutputType ) : null,
            UpdateInterval      = value.UpdateInterval,
        };
    }
}
