/*
 * Converts the signal part of trend data details between NhTrendDataDetailsSignal and
 * TrendDataDetailsXmlTypeSignal. The binary file hash and name, the first and last time stamps and
 * the lower pre-alarm level are copied field by field. The header info is passed to the translator
 * service for conversion between NhTrendDataHeaderInfo and TrendDataHeaderInfoType.
 * NhTrendDataDetailsTranslator requests this pair for its Signal property.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825 {
   public class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal> {

      protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value) {
         try {
            // Only these six members are set here, so a member added to either type is not carried
            // over until it is added in both methods.
            return new TrendDataDetailsXmlTypeSignal {
               BinaryFileHash = value.BinaryFileHash,
               BinaryFileName = value.BinaryFileName,
               FirstTimeStamp = value.FirstTimeStamp,
               HeaderInfo = service.Translate<TrendDataHeaderInfoType>(value.HeaderInfo),
               LastTimeStamp = value.LastTimeStamp,
               LowerPreAlarmLevel = value.LowerPreAlarmLevel,
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", e);
         }
      }

      protected override NhTrendDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlTypeSignal value) {
         try {
            // A failure in the nested header info translation aborts the whole signal, not just
            // the header.
            return new NhTrendDataDetailsSignal {
               BinaryFileHash = value.BinaryFileHash,
               BinaryFileName = value.BinaryFileName,
               FirstTimeStamp = value.FirstTimeStamp,
               HeaderInfo = service.Translate<NhTrendDataHeaderInfo>(value.HeaderInfo),
               LastTimeStamp = value.LastTimeStamp,
               LowerPreAlarmLevel = value.LowerPreAlarmLevel,
            };
         } catch (Exception e) {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", e);
         }
      }
   }
}
