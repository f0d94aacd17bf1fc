/*
 * Converts speed input kinds between the business SpeedTypeEnum and the service SpeedTypeType in
 * both directions. The two switches hold the same four pairs, so a round trip returns the starting
 * value. Any value outside those pairs, such as an integer cast to either enum, throws a
 * CommunicationTranslatorException carrying NotDefined.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class SpeedTypeEnumTranslator : EntityMapperTranslator<SpeedTypeEnum, SpeedTypeType>
    {
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";

        /// <summary>
        /// AsymetricDutyCycle pairs with SPEED rather than with a member of matching name. Any
        /// value added or renamed here must keep that pair in step with ServiceToBusiness.
        /// </summary>
        protected override SpeedTypeType BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
        {
            return value switch
            {
                SpeedTypeEnum.Disabled => SpeedTypeType.DISABLED,
                SpeedTypeEnum.ABEncoder => SpeedTypeType.A_B_ENCODER,
                SpeedTypeEnum.AsymetricDutyCycle => SpeedTypeType.SPEED,
                SpeedTypeEnum.PulseSignal => SpeedTypeType.PULSE,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, SpeedTypeType value)
        {
            return value switch
            {
                SpeedTypeType.A_B_ENCODER => SpeedTypeEnum.ABEncoder,
                SpeedTypeType.SPEED => SpeedTypeEnum.AsymetricDutyCycle,
                SpeedTypeType.DISABLED => SpeedTypeEnum.Disabled,
                SpeedTypeType.PULSE => SpeedTypeEnum.PulseSignal,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
