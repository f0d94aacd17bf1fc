/*
 * Translates trend data details between NhTrendDataDetails and TrendDataDetailsXmlType.
 * FileVersionXml is copied, and Signal is delegated to the translator service, which covers the
 * signal and, inside it, the header info. Exceptions from any depth end up wrapped in a
 * CommunicationTranslatorException that names the type being produced.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value)
        {
            try
            {
                return new TrendDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", ex);
            }
        }

        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
        {
            try
            {
                // NhTrendDataTranslator requests this pair for TrendDataDetails. A bad signal or
                // header therefore fails the whole trend data conversion, wrapped once at each
                // level: header, signal, details, then trend data.
                return new NhTrendDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", ex);
            }
        }
    }
}
