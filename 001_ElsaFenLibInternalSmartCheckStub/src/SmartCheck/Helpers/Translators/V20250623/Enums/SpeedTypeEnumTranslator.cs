/*
 * Converts speed input types between the business SpeedTypeEnum and the service SpeedTypeType in
 * both directions, using two mirrored switches. The four pairs are one to one, so each named value
 * survives a round trip. A value with no case throws CommunicationTranslatorException in either
 * direction.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SpeedTypeEnumTranslator : EntityMapperTranslator<SpeedTypeEnum, SpeedTypeType>
    {
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";
        protected override SpeedTypeType BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
        {
            switch (value)
            {
                case SpeedTypeEnum.ABEncoder:
                {
                    return SpeedTypeType.A_B_ENCODER;
                }
                // The names differ here: AsymetricDutyCycle is sent as SPEED, and the reverse
                // switch maps SPEED back to AsymetricDutyCycle. Changing this pair means changing
                // both switches together.
                case SpeedTypeEnum.AsymetricDutyCycle:
                {
                    return SpeedTypeType.SPEED;
                }
                case SpeedTypeEnum.Disabled:
                {
                    return SpeedTypeType.DISABLED;
                }
                case SpeedTypeEnum.PulseSignal:
                {
                    return SpeedTypeType.PULSE;
                }
                // Throwing here, rather than falling back to a case such as DISABLED, keeps an
                // unlisted value from being passed on as some other setting.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, SpeedTypeType value)
        {
            switch (value)
            {
                case SpeedTypeType.A_B_ENCODER:
                {
                    return SpeedTypeEnum.ABEncoder;
                }
                case SpeedTypeType.SPEED:
                {
                    return SpeedTypeEnum.AsymetricDutyCycle;
                }
                case SpeedTypeType.DISABLED:
                {
                    return SpeedTypeEnum.Disabled;
                }
                case SpeedTypeType.PULSE:
                {
                    return SpeedTypeEnum.PulseSignal;
                }
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
