/*
 * Converts trend-signal details in both directions between the business entity
 * NhTrendDataDetailsSignal and the service type TrendDataDetailsXmlTypeSignal. The file name,
 * hash, both timestamps and the lower pre-alarm level are copied field by field. The nested header
 * info goes to the translator service as its own type pair, the pair that
 * NhTrendDataHeaderInfoTranslator maps. Any exception raised while building the result, including
 * one from the nested call, is rethrown as CommunicationTranslatorException with the original as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
    {
        #region Protected Methods

        /// <summary>
        /// Builds the service-side signal. Only HeaderInfo goes through service.Translate and the
        /// scalar fields keep their values, so a change to the header shape belongs in the header
        /// translator, not here.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService with the same six fields, so a field added to one direction
        /// has to be added to the other as well or round trips lose it.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", ex);
            }
        }

        #endregion
    }
}
