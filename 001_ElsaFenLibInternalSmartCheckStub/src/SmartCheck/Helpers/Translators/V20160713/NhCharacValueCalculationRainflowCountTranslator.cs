/*
 * Converts a rainflow-count calculation setting between the business entity and the
 * service-contract type, in both directions. Most fields are copied as they are. The nested alarm
 * formula and time range are handed to the translator service. The two Guid fields travel as
 * upper-case strings. Any failure in either direction surfaces as a
 * CommunicationTranslatorException that names the source type and keeps the original exception
 * inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the Nh RainflowCount.
    /// </summary>
    public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<NhCharacValueCalculationRainflowCount, RainflowCountType>
    {
        /// <summary>
        ///     Translates a NhRainflowCount to a RainflowCountType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhCharacValueCalculationRainflowCount" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="RainflowCountType" />.
        /// </returns>
        protected override RainflowCountType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRainflowCount value)
        {
            // Wrapping the whole build means that both a null value and a failing nested
            // translation reach callers as one exception type.
            try
            {
                // AlarmFormula and TimeRange are checked for null first, so an absent part stays
                // null instead of going through service.Translate. The Guid fields are turned into
                // text and upper-cased, so a channel Guid 0f8fad5b-d9cb-469f-a165-70867728950e is
                // sent as 0F8FAD5B-D9CB-469F-A165-70867728950E.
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
            catch (Exception ex)
            {
                // The message names the business type being translated, and the caught exception
                // becomes the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(NhCharacValueCalculationRainflowCount)), ex);
            }
        }

        /// <summary>
        ///     Translates a RainflowCountType to a NhRainflowCount
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="RainflowCountType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhCharacValueCalculationRainflowCount" />.
        /// </returns>
        protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service, RainflowCountType value)
        {
            // Any parse error or nested translation error below is caught and rewrapped, so
            // callers see one exception type.
            try
            {
                // new Guid accepts the upper-case text that BusinessToService produces, so the two
                // Guid fields read back to the same values. A null or malformed
                // LogicalInputChannel or Unit string makes new Guid throw, and that ends in the
                // catch below.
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
            catch (Exception ex)
            {
                // Same wrapping as in the other direction, but the message names the
                // service-contract type.
                throw new CommunicationTranslatorException(
                    string.Format(CultureInfo.InvariantCulture, "Cannot translate {0}", typeof(RainflowCountType)), ex);
            }
        }
    }
}
