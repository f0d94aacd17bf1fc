/*
 * Converts a rainflow count calculation between business entity and service type, in both
 * directions. LowerBorder, UpperBorder, Hysteresis, NumberOfFields and Comment are copied
 * directly; AlarmFormula and TimeRange go through the translator service only when not null.
 * LogicalInputChannel and Unit change representation: the business side holds Guid values, the
 * service side holds their text. Any exception, including one from a malformed identifier string,
 * is wrapped in CommunicationTranslatorException.
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<NhCharacValueCalculationRainflowCount, RainflowCountType>
    {
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                var retVal = new RainflowCountType
                {
                    AlarmFormula = (value.AlarmFormula == null) ? null : service.Translate<AlarmFormulaType>(value.AlarmFormula),
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = (value.TimeRange == null) ? null : service.Translate<TimeRangeType>(value.TimeRange),
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                    Unit = value.Unit.ToString().ToUpperInvariant()
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRainflowCount)}", ex);
            }
        }
        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service, RainflowCountType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationRainflowCount
                {
                    AlarmFormula = (value.AlarmFormula == null) ? null : service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula),
                    Comment = value.Comment,
                    LowerBorder = value.LowerBorder,
                    Hysteresis = value.Hysteresis,
                    UpperBorder = value.UpperBorder,
                    TimeRange = (value.TimeRange == null) ? null : service.Translate<NhTimeRange>(value.TimeRange),
                    NumberOfFields = value.NumberOfFields,
                    LogicalInputChannel = new Guid(value.LogicalInputChannel),
                    Unit = new Guid(value.Unit)
                };

                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(RainflowCountType)}", ex);
            }
        }
    }
}
