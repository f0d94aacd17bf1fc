/*
 * Converts digital output kinds between the business DigitalOutput enum and the service
 * DigitalOutputTypeType enum, pairing PreAlarm with prealarm and MainAlarm with mainalarm. Only
 * these two values translate, and every other value in either direction ends in
 * CommunicationTranslatorException with the same message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class DigitalOutputEnumTranslator :
        EntityMapperTranslator<DigitalOutput, SmartCheckV20160713.DigitalOutputTypeType>
    {
        #region Error constants .....................................................
        /// <summary>
        /// Both directions use this one message, so a failure report does not tell which enum held
        /// the unknown value.
        /// </summary>
        private const string NotDefined = "Not defined output type";
        #endregion

        protected override SmartCheckV20160713.DigitalOutputTypeType BusinessToService(IEntityTranslatorService service,
                                                                           DigitalOutput value)
        {
            switch (value)
            {
                case DigitalOutput.PreAlarm:
                    return SmartCheckV20160713.DigitalOutputTypeType.prealarm;
                case DigitalOutput.MainAlarm:
                    return SmartCheckV20160713.DigitalOutputTypeType.mainalarm;
                default:
                    // Any DigitalOutput value besides the two cases, including a number cast to
                    // the enum, stops here instead of reaching the service as some default.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override DigitalOutput ServiceToBusiness(IEntityTranslatorService service,
                                                                         SmartCheckV20160713.DigitalOutputTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20160713.DigitalOutputTypeType.prealarm:
                    return DigitalOutput.PreAlarm;
                case SmartCheckV20160713.DigitalOutputTypeType.mainalarm:
                    return DigitalOutput.MainAlarm;
                default:
                    // Mirrors the business-side check. A new member in either enum needs a case in
                    // both switches.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
