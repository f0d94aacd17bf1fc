/*
 * Converts a rainflow count characteristic value between the business entity and the V20250623
 * service type. The borders, hysteresis, number of fields and Comment are copied directly. The
 * optional alarm formula and time range go through the translator service only when present. The
 * two GUID identifiers for the input channel and the unit travel as upper-case text on the service
 * side. Errors, including malformed GUID text, are rethrown as CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<NhCharacValueCalculationRainflowCount, RainflowCountType>
    {
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                // Guid.ToString() gives the hyphenated form, which is then upper-cased, so
                // 0f8fad5b-d9cb-469f-a165-70867728950e becomes
                // 0F8FAD5B-D9CB-469F-A165-70867728950E.
                return new RainflowCountType
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<AlarmFormulaType>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = value.TimeRange != null ? service.Translate<TimeRangeType>(value.TimeRange) : null,
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                    Unit = value.Unit.ToString().ToUpperInvariant()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRainflowCount)), e);
            }

        }

        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service, RainflowCountType value)
        {
            try
            {
                // new Guid(string) parses hex digits regardless of case, so the upper-case text
                // written above reads back to the same Guid. Null or malformed text throws and
                // ends in the catch below.
                return new NhCharacValueCalculationRainflowCount
                {
                    AlarmFormula = value.AlarmFormula != null ? service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = value.TimeRange != null ? service.Translate<NhTimeRange>(value.TimeRange) : null,
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = new Guid(value.LogicalInputChannel),
                    Unit = new Guid(value.Unit)
                };
            }
            catch (Exception e)
            {
                // Names RainflowCountType, so a bad GUID string coming from the service is
                // reported under the service type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RainflowCountType)), e);
            }
        }
    }
}
