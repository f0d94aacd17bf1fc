/*
 * Maps one trend signal description between NhTrendDataDetailsSignal and the V160
 * TrendDataDetailsXmlTypeSignal. The binary file name and hash, the first and last time stamps and
 * the lower pre-alarm level are copied as they are. The header information is converted through
 * the translator service between NhTrendDataHeaderInfo and TrendDataHeaderInfoType.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160 {
    public class NhTrendDataDetailsSignalTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator<
            NhTrendDataDetailsSignal,
            TrendDataDetailsXmlTypeSignal> {
        protected override TrendDataDetailsXmlTypeSignal BusinessToService(
            IEntityTranslatorService service,
            NhTrendDataDetailsSignal value) {
            try {
                return new TrendDataDetailsXmlTypeSignal {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo =
                        service.Translate<TrendDataHeaderInfoType>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel
                };
            } catch (Exception ex) {
                // Exceptions from the copies or from the header translation are wrapped here, with
                // the original kept as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}",
                    ex);
            }
        }

        protected override NhTrendDataDetailsSignal ServiceToBusiness(
            IEntityTranslatorService service,
            TrendDataDetailsXmlTypeSignal value) {
            try {
                return new NhTrendDataDetailsSignal {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo =
                        service.Translate<NhTrendDataHeaderInfo>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTrendDataDetailsSignal)}",
                    ex);
            }
        }
    }
}
