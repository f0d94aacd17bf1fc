/*
 * Converts a rainflow count calculation between the business entity and the SmartCheck service
 * contract. Borders, hysteresis, number of fields and comment are copied as they stand. The
 * optional alarm formula and time range go through the translator service only when present, so
 * null stays null. The logical input channel and unit identifiers are Guids on the business side
 * and strings in the contract. Each direction rethrows any failure as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<
        NhCharacValueCalculationRainflowCount, RainflowCountType>
    {
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                // The identifiers are written with Guid.ToString(), whose default form is
                // lowercase hex with hyphens, and are then upper-cased, so
                // 0f8fad5b-d9cb-469f-a165-70867728950e becomes
                // "0F8FAD5B-D9CB-469F-A165-70867728950E".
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRainflowCount)}", e);
            }
        }

        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(
            IEntityTranslatorService service, RainflowCountType value)
        {
            try
            {
                // new Guid(string) accepts either letter case, so the upper-cased text written by
                // BusinessToService parses back to the same Guid. A null or malformed string
                // throws, and the catch below wraps that as a CommunicationTranslatorException.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RainflowCountType)}", e);
            }
        }
    }
}
