using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class
        NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            // An empty or null ValidatorRange throws here, since only the first entry is read; any
            // further entries are dropped.
            try
            {
                // A null CalculationType falls back to the DC calculation, the first service value.
                return new ValidatorDetailsXmlType
                {
                    LowerThreshold = value.ValidatorRange[0].LowerThreshold,
                    UpperThreshold = value.ValidatorRange[0].UpperThreshold,

                    CalculationType = value.CalculationType == null ? TriggerValidatorCalculationType.calculation_type_dc
                        : service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
            }
            catch (Exception ex)
            {
                // Wrapped with the business type name for the outbound direction.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhValidatorDetails ServiceToBusiness(
            IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            // Exceptions from the nested enum translation are wrapped as well.
            try
            {
                // The service carries a single threshold pair, so the range array always has
                // exactly one element.
                var result = new NhValidatorDetails
                {
                    ValidatorRange = new[] { new NhValidatorRange { LowerThreshold = value.LowerThreshold, UpperThreshold = value.UpperThreshold } },
                    CalculationType = service.Translate<LibInternal.Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };
                // CalculationType is always set on read, so a later write never takes the null
                // fallback for this value.
                return result;
            }
            catch (Exception ex)
            {
                // Wrapped with the service type name for the inbound direction.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), ex);
            }
        }
    }
}
