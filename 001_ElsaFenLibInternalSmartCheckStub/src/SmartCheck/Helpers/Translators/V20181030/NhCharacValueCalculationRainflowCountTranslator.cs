/*
 * Converts a rainflow count configuration between its business entity and the service contract
 * type. Numeric settings and the comment are copied directly. The optional alarm formula and time
 * range go through the translator service only when present. The logical input channel and the
 * unit are Guid identifiers on the business side but strings in the contract. Any failure,
 * including a malformed identifier string, becomes a CommunicationTranslatorException naming the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<NhCharacValueCalculationRainflowCount,
        RainflowCountType>
    {
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                // The identifiers are written with ToString and upper-cased with the invariant
                // culture, so 0f8fad5b-d9cb-469f-a165-70735509a6b4 is sent as
                // 0F8FAD5B-D9CB-469F-A165-70735509A6B4.
                return new RainflowCountType()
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationRainflowCount)}", ex);
            }
        }

        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service,
            RainflowCountType value)
        {
            try
            {
                // new Guid(string) accepts either letter case, so upper-cased strings round-trip.
                // A null string throws ArgumentNullException and text that is not a Guid throws
                // FormatException, and the catch wraps both.
                return new NhCharacValueCalculationRainflowCount()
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(RainflowCountType)}", ex);
            }
        }
    }
}
