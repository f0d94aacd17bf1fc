/*
 * Translates the top-level trend data details object between NhTrendDataDetails and
 * TrendDataDetailsXmlType. FileVersionXml is copied as is, and Signal is delegated to the service.
 * That type pair matches NhTrendDataDetailsSignalTranslator, which in turn delegates its header.
 * Errors at any depth surface here wrapped in a CommunicationTranslatorException that keeps the
 * lower exception as its inner exception.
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
    /// NhTrendDataDetailsTranslator 
    /// </summary>
    public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value)
        {
            try
            {
                // No other members are set, so only FileVersionXml and Signal are carried over by
                // this translator in either direction.
                return new TrendDataDetailsXmlType()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<TrendDataDetailsXmlTypeSignal>(value.Signal),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataDetailsXmlType)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
        {
            try
            {
                // Requesting NhTrendDataDetailsSignal as the target type mirrors the call above
                // with the type pair reversed.
                return new NhTrendDataDetails()
                {
                    FileVersionXml = value.FileVersionXml,
                    Signal = service.Translate<NhTrendDataDetailsSignal>(value.Signal),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", e);
            }
        }

        #endregion
    }
}
