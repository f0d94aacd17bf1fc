/*
 * Converts whether an output reports an alarm or a value, between the business OutputType and the
 * service-side OutputTypeType. Both directions map Alarm to Alarm and Value to Value, and throw a
 * CommunicationTranslatorException for anything else.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of OutputType.
    /// </summary>
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, OutputTypeType>
    {
        private const string NotDefined = "Not defined output current range";
        /// <summary>
        /// Members are matched in a switch, not cast. The result therefore holds even if the two
        /// enums give their same-named members different underlying numbers.
        /// </summary>
        protected override OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            switch (value)
            {
                case OutputType.Alarm: return OutputTypeType.Alarm;
                case OutputType.Value: return OutputTypeType.Value;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
        {
            switch (value)
            {
                case OutputTypeType.Alarm: return OutputType.Alarm;
                case OutputTypeType.Value: return OutputType.Value;
                // An out-of-range value, such as an integer cast into OutputTypeType, throws here.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
