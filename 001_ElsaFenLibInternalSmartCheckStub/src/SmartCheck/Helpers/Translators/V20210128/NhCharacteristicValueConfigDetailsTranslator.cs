/*
 * Translates the details of a characteristic value configuration in both directions. The
 * calculation type and the trend save settings are nested objects handed to the translator
 * service; the remaining values are copied directly. Any exception becomes a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
            // The nullable Confidential is split into a value and a Specified flag. For example,
            // null gives Confidential = false with ConfidentialSpecified = false, and true gives
            // true with the flag set.
            return new CharacteristicValueConfigDetailsXmlType
            {
                CalculationType = service.Translate<CalculationTypeType>(value.CalculationType),
                TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                IsNumericalValue = value.IsNumericalValue,
                Confidential = value.Confidential.GetValueOrDefault(),
                ConfidentialSpecified = value.Confidential.HasValue,
            };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigDetails)}", e);
            }
        }

        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
            // This reverses the split: when ConfidentialSpecified is false, Confidential becomes
            // null whatever the value field holds. A null still round-trips as null and is not
            // turned into false.
            return new NhCharacteristicValueConfigDetails
            {
                CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                TrendSaveSettings = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
                IsNumericalValue = value.IsNumericalValue,
                Confidential = value.ConfidentialSpecified ? (bool?)value.Confidential : null,
            };
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, so the underlying parse
                // or translation error stays available.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlType)}", e);
            }
        }
    }
}
