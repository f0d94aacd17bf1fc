/*
 * Converts trend data details between NhTrendDataDetails and TrendDataDetailsXmlType. The XML file
 * version is copied, and the signal is handed to the translator service as the
 * NhTrendDataDetailsSignal/TrendDataDetailsXmlTypeSignal pair. NhTrendDataTranslator requests this
 * pair for its TrendDataDetailsObject, which puts this class in the middle of a chain from trend
 * data down to header info.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType> {

      protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value) {
         try {
            return new TrendDataDetailsXmlType {
               FileVersionXml = value.FileVersionXml,
               Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal),
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", e);
         }
      }

      protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value) {
         try {
            // Any exception thrown deeper in the chain reaches the caller wrapped once more by
            // this catch.
            return new NhTrendDataDetails {
               FileVersionXml = value.FileVersionXml,
               Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal),
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", e);
         }
      }
   }
}
