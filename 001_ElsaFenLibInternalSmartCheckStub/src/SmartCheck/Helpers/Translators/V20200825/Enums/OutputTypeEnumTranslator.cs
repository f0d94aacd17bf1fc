/*
 * Converts output type between the business OutputType and the service OutputTypeType, pairing six
 * identically named members from Alarm through LowerMainAlarm. Matching is by name in switch
 * cases, so the two enums need not share numeric values. The pairs are the same in both
 * directions, so a value is unchanged after a round trip. Anything unlisted throws
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, OutputTypeType>
    {
        #region locale variables
        
        /// <summary>
        /// Message given to the exception thrown from either direction for an unmapped output type.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        #endregion
        
        #region protected methods

        /// <summary>
        /// Each case maps to the member of the same name; PreAlarm and LowerPreAlarm are separate
        /// members and are not merged.
        /// </summary>
        protected override OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            switch (value)
            {
                case OutputType.Alarm:
                    return OutputTypeType.Alarm;
                case OutputType.Value:
                    return OutputTypeType.Value;
                case OutputType.PreAlarm:
                    return OutputTypeType.PreAlarm;
                case OutputType.MainAlarm:
                    return OutputTypeType.MainAlarm;
                case OutputType.LowerPreAlarm:
                    return OutputTypeType.LowerPreAlarm;
                case OutputType.LowerMainAlarm:
                    return OutputTypeType.LowerMainAlarm;
                // A member added to OutputType without a case here throws rather than mapping to
                // Alarm or Value.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService with the same six pairs, for example LowerMainAlarm back to
        /// LowerMainAlarm.
        /// </summary>
        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
        {
            switch (value)
            {
                case OutputTypeType.Alarm:
                    return OutputType.Alarm;
                case OutputTypeType.Value:
                    return OutputType.Value;
                case OutputTypeType.PreAlarm:
                    return OutputType.PreAlarm;
                case OutputTypeType.MainAlarm:
                    return OutputType.MainAlarm;
                case OutputTypeType.LowerPreAlarm:
                    return OutputType.LowerPreAlarm;
                case OutputTypeType.LowerMainAlarm:
                    return OutputType.LowerMainAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }   
        }

        #endregion
    }
}
