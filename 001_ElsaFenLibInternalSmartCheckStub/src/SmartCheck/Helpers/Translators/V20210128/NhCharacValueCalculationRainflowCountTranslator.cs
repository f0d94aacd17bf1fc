/*
 * Maps rainflow count configuration between the business entity and the service type. Borders,
 * hysteresis, field count and comment are copied directly. The optional alarm formula and time
 * range go to the translator service only when present, and stay null otherwise. The logical input
 * channel and unit are Guids on the business side and travel as strings on the service side. Any
 * failure is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<
        NhCharacValueCalculationRainflowCount, RainflowCountType>
    {
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service,
                                                               NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                // Null checks guard the nested calls, so the service is never asked to translate a
                // missing alarm formula or time range. Guids are written as their default ToString
                // text uppercased with the invariant culture, so the hex letters a to f in an id
                // go out as A to F while digits and hyphens stay as they are.
                return new RainflowCountType
                {
                    AlarmFormula = value.AlarmFormula != null
                                       ? service.Translate<AlarmFormulaType>(value.AlarmFormula)
                                       : null,
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = value.TimeRange != null
                                    ? service.Translate<TimeRangeType>(value.TimeRange)
                                    : null,
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                    Unit = value.Unit.ToString().ToUpperInvariant()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(NhCharacValueCalculationRainflowCount)),
                                                           ex);
            }
        }

        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service,
                                                                                   RainflowCountType value)
        {
            try
            {
                // Guid string parsing accepts either letter case, so the uppercase text produced
                // outbound parses back to the same Guid. A null channel or unit string throws
                // ArgumentNullException and malformed text throws FormatException; both end up
                // wrapped in the CommunicationTranslatorException below.
                return new NhCharacValueCalculationRainflowCount
                {
                    AlarmFormula = value.AlarmFormula != null
                                       ? service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula)
                                       : null,
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = value.TimeRange != null
                                    ? service.Translate<NhTimeRange>(value.TimeRange)
                                    : null,
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = new Guid(value.LogicalInputChannel),
                    Unit = new Guid(value.Unit)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(RainflowCountType)), ex);
            }
        }
    }
}
