using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class
        NhCharacValueCalculationWellhausenCountsTranslator : EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationWellhausenCounts value)
        {
            // Only a null value can throw here; it becomes the wrapped exception.
            try
            {
                // The threshold factor is copied without scaling or range check.
                return new WellhausenCountsType
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception ex)
            {
                // Wrapped with the business type name for the outbound direction.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationWellhausenCounts)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service, WellhausenCountsType value)
        {
            // Symmetric to the outbound mapping, so the factor survives a round trip.
            try
            {
                // The factor is copied as it is.
                return new NhCharacValueCalculationWellhausenCounts
                {
                    ThresholdFactor = value.ThresholdFactor
                };
            }
            catch (Exception ex)
            {
                // Wrapped with the service type name for the inbound direction.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(WellhausenCountsType)), ex);
            }
        }
    }
}
