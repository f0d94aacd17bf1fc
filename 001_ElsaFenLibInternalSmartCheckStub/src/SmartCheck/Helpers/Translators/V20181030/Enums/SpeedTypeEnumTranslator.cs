/*
 * Translates speed-input settings between the library's SpeedTypeEnum and the SmartCheckV20181030
 * SpeedTypeType, in both directions, through two overridden switch methods. The two switches are
 * exact inverses over four pairs, so a handled value survives a round trip unchanged. Any other
 * value makes either direction throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Converts SpeedTypeEnum to SpeedTypeType and vice-versa
    /// </summary>
    public class SpeedTypeEnumTranslator :
        EntityMapperTranslator<SpeedTypeEnum, SmartCheckV20181030.SpeedTypeType>
    {
        #region Constants
        
        /// <summary>
        /// Both directions throw with this one message, so the exception text alone does not tell
        /// which side held the unhandled value.
        /// </summary>
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";

        #endregion Constants

        #region Methods

        /// <see cref="EntityMapperTranslator{SpeedTypeEnum,SmartCheckV20181030.SpeedTypeType}.BusinessToService"/>
        protected override SmartCheckV20181030.SpeedTypeType BusinessToService(
            IEntityTranslatorService service, 
            SpeedTypeEnum value)
        {
            // The pairing follows the code, not the names: AsymetricDutyCycle maps to SPEED. A new
            // SpeedTypeEnum member needs a case here and a matching case in ServiceToBusiness, or
            // it reaches the default and throws.
            switch (value)
            {
                case SpeedTypeEnum.Disabled:
                    return SmartCheckV20181030.SpeedTypeType.DISABLED;
                case SpeedTypeEnum.ABEncoder:
                    return SmartCheckV20181030.SpeedTypeType.A_B_ENCODER;
                case SpeedTypeEnum.AsymetricDutyCycle:
                    return SmartCheckV20181030.SpeedTypeType.SPEED;
                case SpeedTypeEnum.PulseSignal:
                    return SmartCheckV20181030.SpeedTypeType.PULSE;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <see cref="EntityMapperTranslator{SpeedTypeEnum,SmartCheckV20181030.SpeedTypeType}.ServiceToBusiness"/>
        protected override SpeedTypeEnum ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20181030.SpeedTypeType value)
        {
            // This is the reverse of BusinessToService; for example SPEED returns
            // AsymetricDutyCycle, and BusinessToService maps that back to SPEED.
            switch (value)
            {
                case SmartCheckV20181030.SpeedTypeType.A_B_ENCODER:
                    return SpeedTypeEnum.ABEncoder;
                case SmartCheckV20181030.SpeedTypeType.SPEED:
                    return SpeedTypeEnum.AsymetricDutyCycle;
                case SmartCheckV20181030.SpeedTypeType.DISABLED:
                    return SpeedTypeEnum.Disabled;
                case SmartCheckV20181030.SpeedTypeType.PULSE:
                    return SpeedTypeEnum.PulseSignal;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
