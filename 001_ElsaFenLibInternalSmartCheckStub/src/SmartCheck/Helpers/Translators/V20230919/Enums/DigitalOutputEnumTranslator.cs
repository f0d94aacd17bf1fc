/*
 * Translates digital output kinds between the library's DigitalOutput enumeration and the
 * SmartCheckV20230919 DigitalOutputTypeType enumeration, in both directions. The class specialises
 * the generic EntityMapperTranslator and overrides one method per direction. Each method is a
 * switch that pairs the two known members, pre-alarm and main alarm, one to one, and throws
 * CommunicationTranslatorException for any other value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class DigitalOutputEnumTranslator : EntityMapperTranslator<Basics.Enumerations.DigitalOutput,
        SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType>
    {
        /// <summary>
        /// Shared by both directions, so a failed conversion reports the same text whichever way it
        /// ran.
        /// </summary>
        private const string NotDefined = "Not defined output type";

        protected override Basics.Enumerations.DigitalOutput ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType value)
        {
            // Maps prealarm to PreAlarm and mainalarm to MainAlarm. Any other value, such as an
            // integer cast into the enum, reaches the default branch and throws rather than
            // returning a guess.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType.prealarm:
                    return Basics.Enumerations.DigitalOutput.PreAlarm;

                case SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType.mainalarm:
                    return Basics.Enumerations.DigitalOutput.MainAlarm;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            Basics.Enumerations.DigitalOutput value)
        {
            // Inverse of ServiceToBusiness, so either mapped member comes back unchanged after a
            // round trip.
            switch (value)
            {
                case Basics.Enumerations.DigitalOutput.PreAlarm:
                    return SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType.prealarm;

                case Basics.Enumerations.DigitalOutput.MainAlarm:
                    return SmartCheckStub.SmartCheckV20230919.DigitalOutputTypeType.mainalarm;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
