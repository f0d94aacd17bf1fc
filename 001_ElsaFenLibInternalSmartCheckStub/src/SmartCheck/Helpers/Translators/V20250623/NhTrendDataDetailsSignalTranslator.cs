/*
 * Maps one trend signal description between NhTrendDataDetailsSignal and
 * TrendDataDetailsXmlTypeSignal. The binary file hash and name, the first and last timestamps and
 * LowerPreAlarmLevel are copied as they are. HeaderInfo is handed to the service, which turns it
 * into TrendDataHeaderInfoType or NhTrendDataHeaderInfo.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
{
    protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value)
    {
        try
        {
            // HeaderInfo is the only nested object, so it is the only step that can fail for
            // reasons beyond reading value.
            return new()
            {
                BinaryFileHash = value.BinaryFileHash,
                BinaryFileName = value.BinaryFileName,
                FirstTimeStamp = value.FirstTimeStamp,
                HeaderInfo = service.Translate<TrendDataHeaderInfoType>(value.HeaderInfo),
                LastTimeStamp = value.LastTimeStamp,
                LowerPreAlarmLevel = value.LowerPreAlarmLevel,
            };
        }
        catch (Exception ex)
        {
            // The message names TrendDataDetailsXmlTypeSignal, the type being produced, and keeps
            // the original exception as inner exception.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", ex);
        }
    }

    protected override NhTrendDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlTypeSignal value)
    {
        try
        {
            return new()
            {
                BinaryFileHash = value.BinaryFileHash,
                BinaryFileName = value.BinaryFileName,
                FirstTimeStamp = value.FirstTimeStamp,
                HeaderInfo = service.Translate<NhTrendDataHeaderInfo>(value.HeaderInfo),
                LastTimeStamp = value.LastTimeStamp,
                LowerPreAlarmLevel = value.LowerPreAlarmLevel,
            };
        }
        catch (Exception ex)
        {
            // This message likewise names the business type being produced.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", ex);
        }
    }
}
