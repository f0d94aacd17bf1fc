/*
 * Translates a rainflow count calculation between the business entity and the V20221117 contract
 * type in both directions. The numeric settings and the comment are copied. The alarm formula and
 * time range are nested objects, passed to the IEntityTranslatorService when present. The logical
 * input channel and unit change form: they are Guids on the business side and strings on the
 * service side. Errors in either direction are wrapped in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationRainflowCountTranslator :
        EntityMapperTranslator<NhCharacValueCalculationRainflowCount,
            V20221117.RainflowCountType>
    {
        /// <summary>
        /// The Guid members are written as text. ToString() gives the hyphenated hex form, and
        /// ToUpperInvariant turns, for example, ab12cd34-5678-90ef-ab12-cd34ef567890 into
        /// AB12CD34-5678-90EF-AB12-CD34EF567890.
        /// </summary>
        protected override V20221117.RainflowCountType BusinessToService(
            IEntityTranslatorService service, NhCharacValueCalculationRainflowCount value)
        {
            try
            {
                // AlarmFormula and TimeRange stay null when absent instead of being handed to the
                // service; the border, hysteresis and field count values are copied unchanged.
                return new V20221117.RainflowCountType
                       {
                           AlarmFormula = value.AlarmFormula != null
                                                ? service
                                                    .Translate<V20221117.AlarmFormulaType>
                                                        (value.AlarmFormula)
                                                : null,
                           Comment = value.Comment,
                           LowerBorder = value.LowerBorder,
                           Hysteresis = value.Hysteresis,
                           UpperBorder = value.UpperBorder,
                           TimeRange = value.TimeRange != null
                                           ? service.Translate<V20221117.TimeRangeType>
                                               (value.TimeRange)
                                           : null,
                           NumberOfFields = value.NumberOfFields,
                           LogicalInputChannel
                               = value.LogicalInputChannel.ToString().ToUpperInvariant(),
                           Unit = value.Unit.ToString().ToUpperInvariant()
                       };
            }
            catch (Exception ex)
            {
                // The inner exception keeps the original failure, whether it came from the service
                // or from reading value.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationRainflowCount)}", ex);
            }
        }

        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(
            IEntityTranslatorService service, V20221117.RainflowCountType value)
        {
            try
            {
                // new Guid parses without regard to case, so the uppercase text written by
                // BusinessToService reads back to the same value. A null or malformed
                // LogicalInputChannel or Unit string throws, and the catch below rewraps it.
                return new NhCharacValueCalculationRainflowCount
                       {
                           AlarmFormula = value.AlarmFormula != null
                                                ? service
                                                    .Translate<NhCharacValueCalculationAlarmFormula>
                                                        (value.AlarmFormula)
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
                // The message names RainflowCountType, which marks a bad Guid string or a failed
                // nested translation on the way in.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.RainflowCountType)}", ex);
            }
        }
    }
}
