/*
 * Converts the trend data details document between NhTrendDataDetails and TrendDataDetailsXmlType.
 * The file version is copied unchanged. The nested signal is passed to the translator service as
 * the pair that NhTrendDataDetailsSignalTranslator covers, and that translator in turn passes on
 * the header info. A failure at any depth of this chain surfaces here as a
 * CommunicationTranslatorException wrapping the exception from the level below.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTrendDataDetailsTranslator:EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value)
        {
            try
            {
                // Signal is translated as one single entity and not as a collection, so each
                // details object carries exactly one signal through this mapping.
                return new TrendDataDetailsXmlType()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", exc);
            }
        }

        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
        {
            try
            {
                return new NhTrendDataDetails()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", exc);
            }
        }
    }
}
