/*
 * Holds two translators for measurement validators. One maps NhValidatorDetails to and from
 * ValidatorDetailsXmlType; the other maps the NhValidatorRange and ValidatorRangeType threshold
 * pairs that a details object holds as an array. The details translator sends both its range array
 * and its calculation enum through the IEntityTranslatorService, and the range translator here
 * covers that array's element pair. Both translators wrap any failure in a
 * CommunicationTranslatorException naming the type being translated.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
    {
        protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
        {
            try
            {
                // When the business CalculationType is null, the service side receives the enum
                // value whose underlying number is 1 instead of a translated value. Otherwise the
                // service result is cast to TriggerValidatorCalculationType. ValidatorRange is
                // passed to the service as it is, null included.
                return new ValidatorDetailsXmlType
                {
                    CalculationType = value.CalculationType != null ? (TriggerValidatorCalculationType) service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : (TriggerValidatorCalculationType) 1,
                    ValidatorRange = service.Translate<ValidatorRangeType[]>(value.ValidatorRange)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), e);
            }
        }

        protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
        {
            try
            {
                // No fallback is applied in this direction. The calculation type always goes
                // through the service to become the business TriggerValidatorCalculation enum, and
                // the range array is translated the same way.
                return new NhValidatorDetails
                {
                    CalculationType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    ValidatorRange = service.Translate<NhValidatorRange[]>(value.ValidatorRange)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), e);
            }
        }
    }

    /// <summary>
    /// A validator range is only a lower and an upper threshold. This translator copies both fields
    /// each way and adds no other data.
    /// </summary>
    public class NhValidatorRangeTranslator : EntityMapperTranslator<NhValidatorRange, ValidatorRangeType>
    {
        protected override ValidatorRangeType BusinessToService(IEntityTranslatorService service, NhValidatorRange value)
        {
            try
            {
                // Thresholds are copied field by field with no check that LowerThreshold is at
                // most UpperThreshold, so a reversed pair such as 10 and 5 passes through
                // unchanged.
                return new ValidatorRangeType
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorRange)), e);
            }
        }

        protected override NhValidatorRange ServiceToBusiness(IEntityTranslatorService service, ValidatorRangeType value)
        {
            try
            {
                // This is the mirror of the copy above: each service threshold is assigned
                // straight to the business field of the same name.
                return new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorRangeType)), e);
            }
        }
    }
}
