/*
 * Converts validator details, meaning a calculation type and an array of threshold ranges, between
 * NhValidatorDetails and ValidatorDetailsXmlType. Both parts are handed to the translator service
 * passed in, and any failure is wrapped in a CommunicationTranslatorException named after the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhValidatorDetailsTranslator: EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        /// <summary>
        /// The range array goes to the service as a whole. Any exception the service throws is
        /// caught below and wrapped again with this type's message.
        /// </summary>
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // A null calculation type is sent as the DC calculation rather
                // than being passed to the service translator.
                return new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType != null ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.calculation_type_dc,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidatorDetails)}", ex);
            }
        }

        /// <summary>
        /// Here the calculation type always goes to the service, so the null-to-DC substitution
        /// does not happen in this direction. ValidatorType is not set here; NhValidatorTranslator
        /// fills it in after this method returns.
        /// </summary>
        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                return new NhValidatorDetails
                {
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ValidatorDetailsXmlType)}", ex);
            }
        }
    }
}
