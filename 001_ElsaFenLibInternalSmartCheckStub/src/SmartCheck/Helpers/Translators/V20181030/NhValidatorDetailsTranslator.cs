/*
 * Converts validator details, a calculation type plus an array of ranges, between the measurement
 * business entity and the wire type. The calculation type is translated as a single value and the
 * ranges as an array, both through the translator service. The outgoing side substitutes a fixed
 * calculation type when the business one is null. Copy failures are rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        /// <summary>
        /// ValidatorRange gets no null guard here, unlike the collections in the users translators.
        /// What happens to a null range array is decided by the translator service.
        /// </summary>
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // A null calculation type is sent as calculation_type_dc rather than omitted, so the wire
                // value is always populated.
                var translatedValue = new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType != null
                        ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                        : TriggerValidatorCalculationType.calculation_type_dc,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange)
                };

                return translatedValue;
            }
            catch (Exception ex)
            {
                // Failures from the nested calculation-type or range translations are wrapped here
                // as well, under this type's name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), ex);
            }
            
        }

        /// <summary>
        /// The wire calculation type is a value translated without a null branch, so the business
        /// object always receives a calculation type from this direction.
        /// </summary>
        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // The reverse direction translates the wire calculation type directly, so calculation_type_dc
                // comes back as its business counterpart instead of null.
                var translatedValue = new NhValidatorDetails
                {
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange)
                };

                return translatedValue;
            }
            catch (Exception ex)
            {
                // The wrapped message names the wire type, so it shows the direction that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), ex);
            }
            
        }
    }
}
