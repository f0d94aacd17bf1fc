/*
 * Converts an output type between the business enum OutputType and the service enum
 * OutputTypeType, in both directions, as the two overrides of EntityMapperTranslator. The two
 * switches are inverses: each of the five listed members goes out and comes back as itself, so a
 * value translated to the service side and back is unchanged. Neither method reads the service
 * argument.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for OutputType
    /// </summary>        
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, OutputTypeType>
    {
        /// <summary>
        /// Constant error : Not defined output current range.
        /// </summary>
        private const string NotDefined = "Not defined output current range";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            // Four members pair by identical names; the fifth does not, since LowerPreAlarm is
            // sent as LowerAlarm. A new business member needs a case here and the matching case in
            // ServiceToBusiness.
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
                    return OutputTypeType.LowerAlarm;
                default:
                    // Any value without a case, such as an integer cast to OutputType, lands here
                    // and throws instead of returning some default member.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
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
                // Reverse of the LowerPreAlarm pairing above, so a received LowerAlarm becomes
                // LowerPreAlarm.
                case OutputTypeType.LowerAlarm:
                    return OutputType.LowerPreAlarm;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
