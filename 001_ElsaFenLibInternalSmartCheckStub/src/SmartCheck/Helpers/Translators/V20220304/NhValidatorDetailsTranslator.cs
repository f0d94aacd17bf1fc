/*
 * Maps validator details between NhValidatorDetails and ValidatorDetailsXmlType. The details
 * consist of a calculation type and an array of value ranges. The translator service converts both
 * parts: the calculation type to its counterpart type, and the ranges as an array. Any exception
 * is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // A missing calculation type is sent as calculation_type_dc rather than left out.
                // Reading it back therefore gives whatever business value the service maps that
                // member to, not null. The range array goes to the service with no null test here.
                ValidatorDetailsXmlType serviceData = new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType.HasValue
                        ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType.Value)
                        : TriggerValidatorCalculationType.calculation_type_dc,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange),
                };

                return serviceData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), exception);
            }
        }

        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // The incoming calculation type is always passed through the service, so this code
                // never leaves the business CalculationType null on this path.
                NhValidatorDetails businessData = new NhValidatorDetails
                {
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange),
                };

                return businessData;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), exception);
            }
        }
    }
}
