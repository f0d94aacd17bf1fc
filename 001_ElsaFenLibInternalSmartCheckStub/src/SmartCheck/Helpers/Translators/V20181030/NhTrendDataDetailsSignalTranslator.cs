/*
 * Converts a trend signal record between its business form and its service form, in both
 * directions. The file hash, file name, first and last time stamps and lower pre-alarm level are
 * copied by plain assignment. The nested header info is handed to the translator service, which
 * turns it into the other side's header type; NhTrendDataHeaderInfoTranslator below handles that
 * pair of types. Each direction catches any failure, including one raised inside the header
 * translation, and rethrows it as a CommunicationTranslatorException that names the target type
 * and keeps the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTrendDataDetailsSignalTranslator : EntityMapperTranslator<NhTrendDataDetailsSignal, TrendDataDetailsXmlTypeSignal>
    {
        /// <summary>
        /// NhTrendDataDetailsTranslator asks the service for a TrendDataDetailsXmlTypeSignal made
        /// from its Signal, and that is the type this method produces.
        /// </summary>
        protected override TrendDataDetailsXmlTypeSignal BusinessToService(IEntityTranslatorService service, NhTrendDataDetailsSignal value)
        {
            try
            {
                // HeaderInfo is the only member that goes through the service, so an error in the
                // header conversion surfaces inside this initializer. A null value throws on the
                // first member read and is wrapped by the catch in the same way.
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlTypeSignal)}", e);
            }
        }

        /// <summary>
        /// Reverse of the method above: it builds the business signal field by field and sends the
        /// header through the service in the opposite direction.
        /// </summary>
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetailsSignal)}", e);
            }
        }
    }
}
