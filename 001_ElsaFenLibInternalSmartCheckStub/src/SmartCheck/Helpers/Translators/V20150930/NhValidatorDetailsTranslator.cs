/*
 * Maps validator thresholds and the calculation type between NhValidatorDetails and
 * ValidatorDetailsXmlType. The service type holds a single lower and upper threshold, while the
 * business type keeps an array of ranges. So outbound reads only the first range, inbound builds a
 * one-element array, and any further ranges are dropped. The calculation enum goes through the
 * translator service in each direction.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhValidatorDetailsTranslator : EntityMapperTranslator<NhValidatorDetails, ValidatorDetailsXmlType>
	{
		protected override ValidatorDetailsXmlType BusinessToService(IEntityTranslatorService service, NhValidatorDetails value)
		{
            try
            {
                // An empty range array makes the index throw, reported as a translation error. A
                // missing calculation type is sent as the DC calculation.
                var result = new ValidatorDetailsXmlType
                {
                    LowerThreshold = value.ValidatorRange[0].LowerThreshold,
                    UpperThreshold = value.ValidatorRange[0].UpperThreshold,
                    CalculationType = value.CalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.calculation_type_dc
                };

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhValidatorDetails)), ex);
            }
        }


		protected override NhValidatorDetails ServiceToBusiness(IEntityTranslatorService service, ValidatorDetailsXmlType value)
		{
            try
            {
                // Example: thresholds 2 and 8 arrive as one NhValidatorRange {2, 8} at index 0,
                // the slot BusinessToService reads back.
                var range = new NhValidatorRange
                {
                    LowerThreshold = value.LowerThreshold,
                    UpperThreshold = value.UpperThreshold
                };

                var result = new NhValidatorDetails
                {
                    ValidatorRange = new[] { range },
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType)
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ValidatorDetailsXmlType)), ex);
            }
        }
	}
}
