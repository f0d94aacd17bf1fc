/*
 * Converts one trend signal description between NhTrendDataDetailsSignal and
 * TrendDataDetailsXmlTypeSignal. File name, hash, timestamps and the lower pre-alarm level are
 * copied directly, and the header info is converted through service.Translate.
 * NhTrendDataDetailsTranslator requests this pair for its Signal member, so errors raised here
 * reach it already wrapped and are wrapped once more there.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
    {
        protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value)
        {
            try
            {
                return new TrendDataDetailsXmlTypeSignal
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo = service.Translate<TrendDataHeaderInfoType>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel
                };
            }
            catch (Exception ex)
            {
                // The original exception, including one thrown by the header translation, is kept
                // as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataDetailsXmlTypeSignal)), ex);
            }
        }

        protected override NhTrendDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlTypeSignal value)
        {
            try
            {
                return new NhTrendDataDetailsSignal
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo = service.Translate<NhTrendDataHeaderInfo>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataDetailsSignal)), ex);
            }
        }
    }
}
