/*
 * Copies the Item value between NhTrendCleanup and TrendCleanupType in both directions without
 * conversion. The cleanup settings translator requests this type pair for its one-day, one-week
 * and four-week entries. Exceptions are rethrown as CommunicationTranslatorException carrying the
 * original.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendCleanupTranslator : EntityMapperTranslator<NhTrendCleanup, TrendCleanupType> {
      protected override TrendCleanupType BusinessToService(IEntityTranslatorService service, NhTrendCleanup value) {
         try {
            return new TrendCleanupType {
               Item = value.Item,
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendCleanup)}", e);
         }
      }

      protected override NhTrendCleanup ServiceToBusiness(IEntityTranslatorService service, TrendCleanupType value) {
         try {
            // A new entity is built rather than value being reused, so the business and service
            // sides never share the outer object.
            return new NhTrendCleanup {
               Item = value.Item
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendCleanupType)}", e);
         }
      }
   }
}
