/*
 * Maps validator details between the business entity and the service type in both directions,
 * passing the calculation type and the range array to the translator service it is given. A
 * failure in either direction is rethrown as CommunicationTranslatorException naming the source
 * type, with the original exception kept as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        protected override ValidatorDetailsXmlType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // A null business CalculationType is not sent to the service; it is replaced by
                // calculation_type_dc. The reverse method always translates the service value, so
                // a null does not come back as null through this class.
                return new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType.HasValue
                        ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                        : TriggerValidatorCalculationType.calculation_type_dc,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhValidatorDetails)}", ex);
            }
        }

        protected override NhValidatorDetails ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // ValidatorType is not set here. NhValidatorTranslator assigns it after this call
                // returns.
                return new NhValidatorDetails
                {
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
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
