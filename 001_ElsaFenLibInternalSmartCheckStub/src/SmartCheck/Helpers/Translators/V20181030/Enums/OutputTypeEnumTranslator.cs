/*
 * Translates the kind of signal an output carries between the business OutputType enum and the
 * SmartCheckV20181030 OutputTypeType contract enum. Six members have identical names on both
 * sides, Alarm, Value, PreAlarm, MainAlarm, LowerPreAlarm and LowerMainAlarm, and each maps to its
 * namesake in either direction. Any other value raises CommunicationTranslatorException, so a
 * member added to one enum needs a case in both overrides.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
#line hidden
    public class OutputTypeEnumTranslator : EntityMapperTranslator<OutputType, SmartCheckV20181030.OutputTypeType>
    {
        /// <summary>
        /// Text passed to the exception when a value has no case in either switch.
        /// </summary>
        private const string NotDefined = @"Not defined output current range";

        /// <summary>
        /// Names match exactly, so each case is a plain rename across two distinct enum types. The
        /// switch pairs members by name and does not rely on their numeric values lining up.
        /// </summary>
        protected override SmartCheckV20181030.OutputTypeType BusinessToService(IEntityTranslatorService service, OutputType value)
        {
            switch (value)
            {
                case OutputType.Alarm:
                    return SmartCheckV20181030.OutputTypeType.Alarm;

                case OutputType.Value:
                    return SmartCheckV20181030.OutputTypeType.Value;

                case OutputType.PreAlarm:
                    return SmartCheckV20181030.OutputTypeType.PreAlarm;

                case OutputType.MainAlarm:
                    return SmartCheckV20181030.OutputTypeType.MainAlarm;

                // The Lower members are separate from PreAlarm and MainAlarm and map to their own
                // contract members, so lower and upper alarms stay distinct after translation.
                case OutputType.LowerPreAlarm:
                    return SmartCheckV20181030.OutputTypeType.LowerPreAlarm;

                case OutputType.LowerMainAlarm:
                    return SmartCheckV20181030.OutputTypeType.LowerMainAlarm;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        /// <summary>
        /// Inverse of BusinessToService; for example contract LowerMainAlarm returns business
        /// LowerMainAlarm.
        /// </summary>
        protected override OutputType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20181030.OutputTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20181030.OutputTypeType.Alarm:
                    return OutputType.Alarm;

                case SmartCheckV20181030.OutputTypeType.Value:
                    return OutputType.Value;

                case SmartCheckV20181030.OutputTypeType.PreAlarm:
                    return OutputType.PreAlarm;

                case SmartCheckV20181030.OutputTypeType.MainAlarm:
                    return OutputType.MainAlarm;

                case SmartCheckV20181030.OutputTypeType.LowerPreAlarm:
                    return OutputType.LowerPreAlarm;

                case SmartCheckV20181030.OutputTypeType.LowerMainAlarm:
                    return OutputType.LowerMainAlarm;

                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

    }
}
