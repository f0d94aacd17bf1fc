/*
 * Converts the trend-data details wrapper between NhTrendDataDetails and TrendDataDetailsXmlType.
 * It has only two members: the XML file version string is copied as is, and the Signal object goes
 * to the translator service as the pair that NhTrendDataDetailsSignalTranslator maps. Failures in
 * either direction are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        #region Protected Methods

        /// <summary>
        /// FileVersionXml is carried unchanged. The signal, with its nested header, is translated
        /// through the service rather than built here.
        /// </summary>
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

        /// <summary>
        /// Reverse mapping. The try block also catches any exception thrown by the nested signal
        /// translation, so callers see one exception type with the cause as its inner exception.
        /// </summary>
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", ex);
            }
        }

        #endregion
    }
}
