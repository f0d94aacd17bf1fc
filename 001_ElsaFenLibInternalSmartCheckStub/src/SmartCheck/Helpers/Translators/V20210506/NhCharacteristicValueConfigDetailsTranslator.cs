/*
 * Translates characteristic value configuration details between the business and service models.
 * CalculationType and TrendSaveSettings are nested objects passed to service.Translate, with the
 * target type named explicitly. IsNumericalValue and the optional Confidential flag are copied
 * here.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails, SmartCheckV20210506.CharacteristicValueConfigDetailsXmlType>
    {
		protected override SmartCheckV20210506.CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails value)
		{
			try
			{
				// A null Confidential is sent as false with ConfidentialSpecified false.
				// IsNumericalValue has no such flag and is always sent.
				var result = new SmartCheckV20210506.CharacteristicValueConfigDetailsXmlType
				{
					CalculationType = service.Translate<SmartCheckV20210506.CalculationTypeType>(value.CalculationType),
					TrendSaveSettings = service.Translate<SmartCheckV20210506.SaveSettings>(value.TrendSaveSettings),
					IsNumericalValue = value.IsNumericalValue,
					Confidential = value.Confidential.GetValueOrDefault(),
					ConfidentialSpecified = value.Confidential.HasValue
                };

                return result;
			}
			catch (Exception ex)
			{
				// Failures in the nested CalculationType or TrendSaveSettings translations also
				// pass through this catch, so they arrive wrapped inside this translator's
				// exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigDetails)}", ex);
			}
        }

		protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.CharacteristicValueConfigDetailsXmlType value)
		{
			try
			{
				// The reverse of BusinessToService: Confidential becomes null whenever
				// ConfidentialSpecified is false, whatever Confidential holds. The nested parts go
				// back through service.Translate to NhCharacValueCalculation and NhSaveSettings.
				var result = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails
				{
					CalculationType = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation>(value.CalculationType),
					TrendSaveSettings = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
					IsNumericalValue = value.IsNumericalValue,
					Confidential = value.ConfidentialSpecified ? (bool?)value.Confidential : null
                };

                return result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210506.CharacteristicValueConfigDetailsXmlType)}", ex);
			}
        }
    }
}
