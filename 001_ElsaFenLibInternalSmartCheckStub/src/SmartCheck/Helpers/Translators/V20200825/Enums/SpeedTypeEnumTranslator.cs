/*
 * Converts speed-input settings between the library's SpeedTypeEnum and the SmartCheckV20200825
 * SpeedTypeType, with one override for each direction. The two switches mirror each other, so each
 * of the four handled values comes back unchanged after a round trip. Any other value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SpeedTypeEnumTranslator
        : EntityMapperTranslator<SpeedTypeEnum, SpeedTypeType>
    {
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";

        protected override SpeedTypeType BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
        {
            switch (value)
            {
                case SpeedTypeEnum.Disabled: return SpeedTypeType.DISABLED;
                case SpeedTypeEnum.ABEncoder: return SpeedTypeType.A_B_ENCODER;
                // AsymetricDutyCycle is sent as SPEED rather than as a member with a matching
                // name, and ServiceToBusiness maps SPEED back to it, so edit both switches
                // together.
                case SpeedTypeEnum.AsymetricDutyCycle: return SpeedTypeType.SPEED;        
                case SpeedTypeEnum.PulseSignal: return SpeedTypeType.PULSE;
            }
            // Any value without a case, such as an integer cast to the enum, leaves the switch and
            // ends here instead of getting a default result.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, SpeedTypeType value)
        {
            switch (value)
            {
                case SpeedTypeType.A_B_ENCODER: return SpeedTypeEnum.ABEncoder;
                case SpeedTypeType.SPEED: return SpeedTypeEnum.AsymetricDutyCycle;
                case SpeedTypeType.DISABLED: return SpeedTypeEnum.Disabled; 
                case SpeedTypeType.PULSE: return SpeedTypeEnum.PulseSignal;
                default:
                    break;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
