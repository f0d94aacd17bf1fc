/*
 * Converts speed input types in both directions between the business SpeedTypeEnum and
 * SmartCheckV20210506.SpeedTypeType, via the two EntityMapperTranslator overrides. Four pairs are
 * mapped and each switch undoes the other, so a round trip returns the same value. Any other value
 * throws CommunicationTranslatorException with the NotDefined message.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// It provides functions to translates <see cref="SpeedTypeEnum"/> to <see cref="SmartCheckV20210506.SpeedTypeType"/>
    /// </summary>
    public class SpeedTypeEnumTranslator : EntityMapperTranslator<SpeedTypeEnum, SmartCheckV20210506.SpeedTypeType>
    {
        #region private variables
        /// <summary>
        /// Message used by both default branches.
        /// </summary>
        private const string NotDefined = "Unhandled SpeedTypeEnumValue";
        #endregion

        /// <summary>
        /// It translates business value (<see cref="SpeedTypeEnum"/>) to service value (<see cref="SmartCheckV20210506.SpeedTypeType"/>)
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SmartCheckV20210506.SpeedTypeType BusinessToService(IEntityTranslatorService service, SpeedTypeEnum value)
        {
            // The names do not line up one to one: AsymetricDutyCycle goes to SPEED and
            // PulseSignal goes to PULSE. Keep these pairings when editing rather than matching
            // members by name.
            switch (value)
            {
                case SpeedTypeEnum.Disabled:
                    return SmartCheckV20210506.SpeedTypeType.DISABLED;
                case SpeedTypeEnum.ABEncoder:
                    return SmartCheckV20210506.SpeedTypeType.A_B_ENCODER;
                case SpeedTypeEnum.AsymetricDutyCycle:
                    return SmartCheckV20210506.SpeedTypeType.SPEED;
                case SpeedTypeEnum.PulseSignal:
                    return SmartCheckV20210506.SpeedTypeType.PULSE;
                // Any unlisted business value throws; nothing falls back to DISABLED.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// It translates service value (<see cref="SmartCheckV20210506.SpeedTypeType"/>) to business value (<see cref="SpeedTypeEnum"/>) 
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Value to translate</param>
        protected override SpeedTypeEnum ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.SpeedTypeType value)
        {
            // Cases are listed in a different order than in BusinessToService, which has no effect
            // because each one returns at once. SPEED yields AsymetricDutyCycle, the inverse of
            // the pairing above.
            switch (value)
            {
                case SmartCheckV20210506.SpeedTypeType.A_B_ENCODER:
                    return SpeedTypeEnum.ABEncoder;
                case SmartCheckV20210506.SpeedTypeType.SPEED:
                    return SpeedTypeEnum.AsymetricDutyCycle;
                case SmartCheckV20210506.SpeedTypeType.DISABLED:
                    return SpeedTypeEnum.Disabled;
                case SmartCheckV20210506.SpeedTypeType.PULSE:
                    return SpeedTypeEnum.PulseSignal;
                // Unlisted service values throw the same exception as the business direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
