/*
 * Maps rainflow count settings between the business entity and the V20210506 service type. Scalar
 * fields are copied directly, and the nested AlarmFormula and TimeRange objects are passed to the
 * translator service for their own conversion. The two identifier fields are Guids on the business
 * side and upper-case strings on the service side. Both directions wrap any failure in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<NhCharacValueCalculationRainflowCount, RainflowCountType>
    {
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                // A null AlarmFormula or TimeRange stays null instead of being sent to the
                // service. Guid.ToString() gives lower-case hex with hyphens, so a channel that
                // prints as 3f2a... is sent as 3F2A....
                return new RainflowCountType
                {
                    AlarmFormula = value.AlarmFormula == null ? null : service.Translate<AlarmFormulaType>(value.AlarmFormula),
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = value.TimeRange == null ? null : service.Translate<TimeRangeType>(value.TimeRange),
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                    Unit = value.Unit.ToString().ToUpperInvariant()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationRainflowCount)), ex);
            }
        }

        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service, RainflowCountType value)
        {
            try
            {
                // new Guid accepts the upper-case text because Guid parsing ignores hex case. A
                // null or malformed channel or unit string throws, and the catch below wraps that
                // exception.
                return new NhCharacValueCalculationRainflowCount
                {
                    AlarmFormula = value.AlarmFormula == null ? null : service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula),
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = value.TimeRange == null ? null : service.Translate<NhTimeRange>(value.TimeRange),
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = new Guid(value.LogicalInputChannel),
                    Unit = new Guid(value.Unit)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type that failed to convert, and the inner
                // exception keeps the original cause, such as a Guid format error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(RainflowCountType)), ex);
            }
        }
    }
}
