/*
 * Translates the hourly trend-cleanup setting between the business entity and the V1.0 service
 * message by copying its single Item value. NhTrendCleanupSettingsTranslator uses this pair for
 * its OlderThanOneHour bucket. Failures in either direction are wrapped in
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    /// <summary>
    /// Used for translating <see cref="NhTrendCleanupHour"/> from V1.0
    /// </summary>
    public class NhTrendCleanupHourTranslator : EntityMapperTranslator<NhTrendCleanupHour, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupHourType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupHourType BusinessToService(IEntityTranslatorService service, NhTrendCleanupHour value)
        {
            // Wrapping here means a failure inside the settings translator's one-hour bucket
            // surfaces as a CommunicationTranslatorException, which that translator then wraps
            // again.
            try
            {
                // Item is the only field, and it is copied as it is.
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupHourType
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                // The message names NhTrendCleanupHour, with the cause kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanupHour)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTrendCleanupHour ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupHourType value)
        {
            try
            {
                // This is the mirror copy of the single Item field.
                return new NhTrendCleanupHour
                {
                    Item = value.Item
                };
            }
            catch (Exception ex)
            {
                // The message names the incoming TrendCleanupHourType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.TrendCleanupHourType)}", ex);
            }
        }
    }
}
