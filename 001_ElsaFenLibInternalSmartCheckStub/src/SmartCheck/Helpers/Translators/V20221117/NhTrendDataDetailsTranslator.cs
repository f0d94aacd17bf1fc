using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps the trend details wrapper: a file version string plus one signal, which is delegated to
    /// the signal translator.
    /// </summary>
    public class NhTrendDataDetailsTranslator : EntityMapperTranslator<NhTrendDataDetails, TrendDataDetailsXmlType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override TrendDataDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTrendDataDetails value)
        {
            // An error raised by the nested signal or header translation ends up wrapped once more
            // here, so the inner exception chain grows by one level per nesting.
            try
            {
                // The file version is copied as is; only the signal needs a translator.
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

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhTrendDataDetails ServiceToBusiness(IEntityTranslatorService service, TrendDataDetailsXmlType value)
        {
            // Reading side of the same two fields; any nested failure is rewrapped here.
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
                // The message names the business type being built.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataDetails)}", e);
            }
        }

        #endregion

    }
}
