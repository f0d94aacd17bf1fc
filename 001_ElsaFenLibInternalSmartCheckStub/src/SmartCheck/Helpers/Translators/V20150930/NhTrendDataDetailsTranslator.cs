/*
 * Converts trend data details, a version string plus one signal, between NhTrendDataDetails and
 * TrendDataDetailsXmlType. FileVersionXml is copied, and Signal goes through service.Translate,
 * which requests the signal pair of types, so a whole details object converts in one call. Any
 * error, including one already wrapped by the nested translation, is wrapped again in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TrendDataDetailsXmlType)), ex);
            }
        }

        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
        {
            try
            {
                return new NhTrendDataDetails
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataDetails)), ex);
            }
        }
    }
}
