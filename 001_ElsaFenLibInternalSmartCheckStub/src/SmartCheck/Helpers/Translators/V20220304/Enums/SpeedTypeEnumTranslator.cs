/*
 * Converts speed input modes between SpeedTypeEnum and the SmartCheck V20220304 SpeedTypeType.
 * Both overrides list the same four pairs, so a value translated out and back returns unchanged.
 * Anything else throws a CommunicationTranslatorException carrying NotDefined.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>SpeedTypeEnum translator.</summary>
    public class SpeedTypeEnumTranslator : EntityMapperTranslator<SpeedTypeEnum, S.SpeedTypeType>
    {
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";
        protected override S.SpeedTypeType BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
        {
            switch (value)
            {
                case SpeedTypeEnum.Disabled : return S.SpeedTypeType.DISABLED;
                case SpeedTypeEnum.ABEncoder : return S.SpeedTypeType.A_B_ENCODER;
                // This pair does not match by name. AsymetricDutyCycle goes out as SPEED, and the
                // reverse switch maps SPEED back to AsymetricDutyCycle, so changing one side means
                // changing the other.
                case SpeedTypeEnum.AsymetricDutyCycle : return S.SpeedTypeType.SPEED;
                case SpeedTypeEnum.PulseSignal : return S.SpeedTypeType.PULSE;

                // Any SpeedTypeEnum value without a case above ends up here, for example an
                // undefined integer cast to the enum.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, S.SpeedTypeType value)
        {
            switch (value)
            {
                case S.SpeedTypeType.A_B_ENCODER : return SpeedTypeEnum.ABEncoder;
                case S.SpeedTypeType.SPEED : return SpeedTypeEnum.AsymetricDutyCycle;
                case S.SpeedTypeType.DISABLED : return SpeedTypeEnum.Disabled;
                case S.SpeedTypeType.PULSE : return SpeedTypeEnum.PulseSignal;
                default: throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
