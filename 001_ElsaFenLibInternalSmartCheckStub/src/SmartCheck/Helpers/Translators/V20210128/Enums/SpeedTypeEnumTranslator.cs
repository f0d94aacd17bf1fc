/*
 * Converts speed input types between the business SpeedTypeEnum and the service SpeedTypeType, one
 * switch per direction. The four pairs are Disabled with DISABLED, ABEncoder with A_B_ENCODER,
 * AsymetricDutyCycle with SPEED and PulseSignal with PULSE. Both switches list the same pairs, so
 * a value converted out and back is unchanged, and a value with no case throws
 * CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class SpeedTypeEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum, SpeedTypeType>
    {
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";

        protected override SpeedTypeType
            BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum value)
        {
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.Disabled: return SpeedTypeType.DISABLED;
                case ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.ABEncoder: return SpeedTypeType.A_B_ENCODER;
                // The business and service names differ here. ServiceToBusiness maps SPEED back to
                // AsymetricDutyCycle, so a change to this pair must be made in both switches to
                // keep the round trip.
                case ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.AsymetricDutyCycle: return SpeedTypeType.SPEED;
                case ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.PulseSignal: return SpeedTypeType.PULSE;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum
            ServiceToBusiness(IEntityTranslatorService service, SpeedTypeType value)
        {
            switch (value)
            {
                case SpeedTypeType.A_B_ENCODER: return ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.ABEncoder;
                case SpeedTypeType.SPEED: return ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.AsymetricDutyCycle;
                case SpeedTypeType.DISABLED: return ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.Disabled;
                case SpeedTypeType.PULSE: return ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum.PulseSignal;
                // Any SpeedTypeType member without a case lands here, so a new service value needs
                // a matching case before it can be read.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
