/*
 * Converts trigger settings between NhTriggerDetails and TriggerDetailsXmlType. Edge and
 * calculation type go through the translator service, to and from TriggerEdge/EdgeType and
 * TriggerValidatorCalculation/TriggerValidatorCalculationType. The threshold is copied, and the
 * optional lead time is split into a value and a Specified flag.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType> {

      protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value) {
         try {
            // A missing calculation type becomes calculation_type_peak without being translated. A
            // null lead time becomes 0 with LeadTimeSpecified false, while 200 becomes 200 with
            // the flag true.
            return new TriggerDetailsXmlType() {
               Edge = service.Translate<EdgeType>(value.Edge),
               Threshold = value.Threshold,
               CalculationType = value.CalculationType is null ? TriggerValidatorCalculationType.calculation_type_peak : service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
               LeadTime = value.LeadTime ?? 0,
               LeadTimeSpecified = value.LeadTime.HasValue
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", e);
         }
      }

      protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value) {
         try {
            // The calculation type is always translated here, so a business value that was null
            // comes back as the translation of calculation_type_peak rather than as null. Lead
            // time is read only when its flag is set.
            return new NhTriggerDetails {
               Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),
               Threshold = value.Threshold,
               CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
               LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", e);
         }
      }
   }
}
