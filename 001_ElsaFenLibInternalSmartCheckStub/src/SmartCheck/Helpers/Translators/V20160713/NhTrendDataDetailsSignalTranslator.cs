/*
 * Translates the signal part of trend data details between NhTrendDataDetailsSignal and
 * TrendDataDetailsXmlTypeSignal. BinaryFileHash, BinaryFileName, both timestamps and
 * LowerPreAlarmLevel are copied as they are. HeaderInfo is converted through the translator
 * service into the pair of types handled by NhTrendDataHeaderInfoTranslator.
 * NhTrendDataDetailsTranslator requests this pair for its Signal member, so a failure here
 * surfaces there wrapped once more.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
    {
        protected override TrendDataDetailsXmlTypeSignal
            BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value)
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
                // The message names TrendDataDetailsXmlTypeSignal in this direction and
                // NhTrendDataDetailsSignal in the other, so it points at the type being produced.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", ex);
            }
        }

        protected override NhTrendDataDetailsSignal
            ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlTypeSignal value)
        {
            try
            {
                // The nested HeaderInfo translation parses UUID strings, so this signal can throw
                // even though its own fields are plain copies.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", ex);
            }
        }
    }
}
