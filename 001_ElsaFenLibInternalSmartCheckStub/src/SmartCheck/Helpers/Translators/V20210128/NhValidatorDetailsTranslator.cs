/*
 * Converts validator details between NhValidatorDetails and ValidatorDetailsXmlType, with one
 * overridden method for each direction. The calculation type and the validator range array are
 * passed to service.Translate; NhValidatorRangeTranslator covers the
 * NhValidatorRange/ValidatorRangeType element pair. Any exception is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // A missing business CalculationType is sent as enum value 1. A present one is
                // translated and cast through int so both branches of the conditional share a
                // type. Example: a null CalculationType gives (TriggerValidatorCalculationType)1.
                return new ValidatorDetailsXmlType
                {
                    CalculationType = (TriggerValidatorCalculationType)(value.CalculationType.HasValue ? (int)service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : 1),
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange),
                };
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, so the real cause stays
                // available.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), ex);
            }
        }

        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // There is no null case in this direction: the service value is always translated.
                // A business object sent with a null CalculationType therefore comes back with the
                // translated form of 1, not null.
                return new NhValidatorDetails
                {
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), ex);
            }
        }
    }
}
