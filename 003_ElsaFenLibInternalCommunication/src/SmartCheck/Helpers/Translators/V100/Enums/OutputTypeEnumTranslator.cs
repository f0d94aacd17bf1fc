/*
 * Converts the kind of output, Alarm or Value, between the business enumeration OutputType and the
 * V100 contract enumeration OutputTypeType. The members have the same names on both sides, and
 * each direction is a two-case switch. Values outside those two throw
 * CommunicationTranslatorException with the NotDefined message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, OutputTypeType>
    {
        /// <summary>
        /// Message passed to the exception that both methods throw for an unmapped value.
        /// </summary>
        private const string NotDefined = @"Not defined output current range";

        /// <inheritdoc/>
        protected override OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            // Members are matched by name rather than cast, so the result does not depend on the
            // numeric values behind either enumeration.
            switch (value)
            {
                case OutputType.Alarm:
                    return OutputTypeType.Alarm;
                case OutputType.Value:
                    return OutputTypeType.Value;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, OutputTypeType value)
        {
            // Alarm maps to Alarm and Value maps to Value, undoing BusinessToService; anything
            // else throws.
            switch (value)
            {
                case OutputTypeType.Alarm:
                    return OutputType.Alarm;
                case OutputTypeType.Value:
                    return OutputType.Value;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
