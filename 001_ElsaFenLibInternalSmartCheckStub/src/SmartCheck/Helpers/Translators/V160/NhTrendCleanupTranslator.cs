/*
 * Maps a single trend cleanup rule between NhTrendCleanup and the V160 TrendCleanupType by copying
 * Item unchanged in both directions. The settings translator requests this pair for its one-day,
 * one-week and four-week brackets.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTrendCleanupTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTrendCleanup,
            TrendCleanupType> {
        protected override TrendCleanupType BusinessToService(
            IEntityTranslatorService service,
            NhTrendCleanup value) {
            try {
                // Item is copied with no range or type check. A null value throws here, and the
                // catch wraps that exception in a message naming the source type.
                return new TrendCleanupType {Item = value.Item};
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTrendCleanup)}", ex);
            }
        }

        protected override NhTrendCleanup ServiceToBusiness(
            IEntityTranslatorService service,
            TrendCleanupType value) {
            try {
                return new NhTrendCleanup {Item = value.Item};
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TrendCleanupType)}", ex);
            }
        }
    }
}
