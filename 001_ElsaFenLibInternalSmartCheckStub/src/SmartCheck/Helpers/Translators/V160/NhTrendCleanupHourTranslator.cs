/*
 * Maps the hour-based trend cleanup setting between NhTrendCleanupHour and the V160
 * TrendCleanupHourType by copying the Item value unchanged in each direction. The trend cleanup
 * settings translator asks the translator service for this pair of types for its one-hour entry.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTrendCleanupHourTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTrendCleanupHour,
            TrendCleanupHourType> {
        protected override TrendCleanupHourType BusinessToService(
            IEntityTranslatorService service,
            NhTrendCleanupHour value) {
            try {
                // A null value makes this property read throw, and the catch wraps the exception
                // in a CommunicationTranslatorException that keeps the original as inner
                // exception.
                return new TrendCleanupHourType {Item = value.Item};
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTrendCleanupHour)}", ex);
            }
        }

        protected override NhTrendCleanupHour ServiceToBusiness(
            IEntityTranslatorService service,
            TrendCleanupHourType value) {
            try {
                return new NhTrendCleanupHour {Item = value.Item};
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TrendCleanupHourType)}",
                    ex);
            }
        }
    }
}
