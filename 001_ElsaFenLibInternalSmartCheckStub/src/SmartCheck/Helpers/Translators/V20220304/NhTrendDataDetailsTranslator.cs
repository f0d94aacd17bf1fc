/*
 * Maps the top level of trend-data details between the business and V20220304 service shapes.
 * FileVersionXml is copied directly. Signal is delegated to service.Translate, which is how the
 * signal translator is reached. An exception from either step is rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class
        NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        /// <summary>
        /// Business to service: the nested Signal is requested as TrendDataDetailsXmlTypeSignal,
        /// the service-side type that the signal translator produces.
        /// </summary>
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}",
                    exception);
            }
        }

        /// <summary>
        /// Service to business: the nested Signal is requested as NhTrendDataDetailsSignal, the
        /// business side of the same type pair.
        /// </summary>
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}",
                    exception);
            }
        }
    }
}
