/*
 * Converts one trend signal description between NhTrendDataDetailsSignal and
 * TrendDataDetailsXmlTypeSignal. The binary file name and hash, the first and last time stamps and
 * the lower pre-alarm level are copied unchanged. The header info goes through the translator
 * service as the NhTrendDataHeaderInfo/TrendDataHeaderInfoType pair that
 * NhTrendDataHeaderInfoTranslator handles. Any failure, including a malformed UUID in the nested
 * header, is rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTrendDataDetailsSignalTranslator:EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
    {
        protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value)
        {
            try
            {
                // Only these six members are set on the new object, so any other member of the
                // target type keeps its default after this mapping.
                return new TrendDataDetailsXmlTypeSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo = service.Translate<TrendDataHeaderInfoType>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", exc);
            }
        }

        protected override NhTrendDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlTypeSignal value)
        {
            try
            {
                // The reverse direction copies the same six members, so a round trip keeps the
                // hash and file name exactly as given.
                return new NhTrendDataDetailsSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo = service.Translate<NhTrendDataHeaderInfo>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", exc);
            }
        }
    }
}
