/*
 * Maps a trend data signal description between NhTrendDataDetailsSignal and
 * TrendDataDetailsXmlTypeSignal. The hash, the file name, both time stamps and LowerPreAlarmLevel
 * are copied by assignment. HeaderInfo is handed back to the IEntityTranslatorService, and its
 * type pair matches NhTrendDataHeaderInfoTranslator. Any exception inside either override is
 * wrapped in a CommunicationTranslatorException, including one thrown by that nested translation,
 * so a header failure arrives here wrapped once more at this level.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// NhTrendDataDetailsSignalTranslator.
    /// </summary>
    public class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value)
        {
            try
            {
                // HeaderInfo is the only member that is not copied directly. The nested call runs
                // while the object initializer is being evaluated, so an exception from it aborts
                // the whole signal and no partial object is returned.
                return new TrendDataDetailsXmlTypeSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo = service.Translate<TrendDataHeaderInfoType>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel,
                };
            }
            catch (Exception e)
            {
                // This message names the target service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendDataDetailsSignal ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlTypeSignal value)
        {
            try
            {
                return new NhTrendDataDetailsSignal()
                {
                    BinaryFileHash = value.BinaryFileHash,
                    BinaryFileName = value.BinaryFileName,
                    FirstTimeStamp = value.FirstTimeStamp,
                    HeaderInfo = service.Translate<NhTrendDataHeaderInfo>(value.HeaderInfo),
                    LastTimeStamp = value.LastTimeStamp,
                    LowerPreAlarmLevel = value.LowerPreAlarmLevel,
                };
            }
            catch (Exception e)
            {
                // Here the message names the target business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", e);
            }
        }

        #endregion
    }
}
