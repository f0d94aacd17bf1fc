/*
 * Maps the two digital output alarm kinds, PreAlarm and MainAlarm, between the business
 * enumeration DigitalOutput and the SmartCheck V100 DigitalOutputTypeOutputType in both
 * directions. Each direction is a switch with one case per member, and any other value raises
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="DigitalOutput"/> enumeration translator
    /// </summary>
    public class DigitalOutputEnumTranslator : EntityMapperTranslator<DigitalOutput, DigitalOutputTypeOutputType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined output type";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="DigitalOutput"/> to <see cref="DigitalOutputTypeOutputType"/>
        /// </summary>
        protected override DigitalOutputTypeOutputType BusinessToService(IEntityTranslatorService service, DigitalOutput value)
        {
            // Business names map to all lower-case service names: PreAlarm becomes prealarm and
            // MainAlarm becomes mainalarm.
            switch (value)
            {
                case DigitalOutput.PreAlarm:
                    return DigitalOutputTypeOutputType.prealarm;
                case DigitalOutput.MainAlarm:
                    return DigitalOutputTypeOutputType.mainalarm;
                // A DigitalOutput value other than the two handled ones cannot be expressed, so
                // the translation ends here with the NotDefined message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="DigitalOutputTypeOutputType"/> to <see cref="DigitalOutput"/>
        /// </summary>
        protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service, DigitalOutputTypeOutputType value)
        {
            // Mirror of BusinessToService. A new output kind must be added to both switches,
            // otherwise one of the two directions throws.
            switch (value)
            {
                case DigitalOutputTypeOutputType.prealarm:
                    return DigitalOutput.PreAlarm;
                case DigitalOutputTypeOutputType.mainalarm:
                    return DigitalOutput.MainAlarm;
                // Unlisted service values fail in the same way, with the same message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
