/*
 * Converts output type values both ways between the business enumeration and the service-contract
 * enumeration, each direction a switch overriding the generic mapper base. Six members, Alarm,
 * Value, PreAlarm, MainAlarm, LowerPreAlarm and LowerMainAlarm, carry the same names on both
 * sides. They map one to one, so a listed value survives a round trip unchanged. Anything outside
 * the six raises the translator exception with the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using BusinessEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEnums = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class OutputTypeEnumTranslator : EntityMapperTranslator<BusinessEnums.OutputType, ServiceEnums.OutputTypeType>
    {
        /// <summary>
        /// Exception text used by both switches when an output type has no counterpart.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        protected override ServiceEnums.OutputTypeType BusinessToService(IEntityTranslatorService service, BusinessEnums.OutputType value)
        {
            switch (value)
            {
                // Matching is by member name, not numeric value, so the two enums may number their
                // members differently without breaking the mapping.
                case BusinessEnums.OutputType.Alarm:
                    return ServiceEnums.OutputTypeType.Alarm;
                case BusinessEnums.OutputType.Value:
                    return ServiceEnums.OutputTypeType.Value;
                case BusinessEnums.OutputType.PreAlarm:
                    return ServiceEnums.OutputTypeType.PreAlarm;
                case BusinessEnums.OutputType.MainAlarm:
                    return ServiceEnums.OutputTypeType.MainAlarm;
                case BusinessEnums.OutputType.LowerPreAlarm:
                    return ServiceEnums.OutputTypeType.LowerPreAlarm;
                case BusinessEnums.OutputType.LowerMainAlarm:
                    return ServiceEnums.OutputTypeType.LowerMainAlarm;

                default:
                    // A business value outside the six, such as an integer cast to the enum, is
                    // rejected here rather than sent as Value or Alarm.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override BusinessEnums.OutputType ServiceToBusiness(IEntityTranslatorService service, ServiceEnums.OutputTypeType value)
        {
            switch (value)
            {
                case ServiceEnums.OutputTypeType.Alarm:
                    return BusinessEnums.OutputType.Alarm;
                case ServiceEnums.OutputTypeType.Value:
                    return BusinessEnums.OutputType.Value;
                case ServiceEnums.OutputTypeType.PreAlarm:
                    return BusinessEnums.OutputType.PreAlarm;
                case ServiceEnums.OutputTypeType.MainAlarm:
                    return BusinessEnums.OutputType.MainAlarm;
                case ServiceEnums.OutputTypeType.LowerPreAlarm:
                    return BusinessEnums.OutputType.LowerPreAlarm;
                case ServiceEnums.OutputTypeType.LowerMainAlarm:
                    return BusinessEnums.OutputType.LowerMainAlarm;
                default:
                    // Unlisted service values are rejected the same way.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
