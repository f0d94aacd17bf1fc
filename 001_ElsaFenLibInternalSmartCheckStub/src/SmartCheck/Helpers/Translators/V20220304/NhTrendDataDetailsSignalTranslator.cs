/*
 * Converts a trend-data signal between the business entity and the generated SmartCheck V20220304
 * service type, in both directions. The hash, file name, both timestamps and the lower pre-alarm
 * level are copied as they are. The header info is passed to service.Translate with the target
 * type named explicitly. Any failure, including one raised by that nested call, is rethrown as
 * CommunicationTranslatorException with the original kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class
        NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal,
            TrendDataDetailsXmlTypeSignal>
    {
        /// <summary>
        /// Builds the service signal from the business one. The nested HeaderInfo translation runs
        /// inside the try, so if it fails, the caller sees this translator's exception with the
        /// nested failure attached.
        /// </summary>
        protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service,
            NhTrendDataDetailsSignal value)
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
            catch (Exception exception)
            {
                // The message names the service type being produced, and the caught exception is
                // kept as the inner exception for diagnosis.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}",
                    exception);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. The five scalar members are assigned directly, so their types
        /// must stay compatible on both sides. HeaderInfo is requested as NhTrendDataHeaderInfo,
        /// the business half of the same pair.
        /// </summary>
        protected override NhTrendDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service,
            TrendDataDetailsXmlTypeSignal value)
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}",
                    exception);
            }
        }
    }
}
