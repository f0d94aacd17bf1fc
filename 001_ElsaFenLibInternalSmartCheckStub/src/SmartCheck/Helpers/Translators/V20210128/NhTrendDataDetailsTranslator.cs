/*
 * Converts trend data details, a file version plus one signal, between business and service form.
 * The version is copied directly. The signal is handed to the translator service, which opens the
 * next level of nested translation, down to the header info. A failure at any level ends up
 * wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhTrendDataDetails value)
        {
            try
            {
                return new TrendDataDetailsXmlType
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", e);
            }
        }

        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service,
            TrendDataDetailsXmlType value)
        {
            try
            {
                return new NhTrendDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", e);
            }
        }
    }
}
