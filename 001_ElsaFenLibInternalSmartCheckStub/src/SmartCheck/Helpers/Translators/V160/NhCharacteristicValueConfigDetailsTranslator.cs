/*
 * Converts the details of a characteristic value config between the business entity and the V160
 * service type. The calculation choice and the trend save settings are handed to the translator
 * service; for the calculation, the service is asked for the same type pair that
 * NhCharacValueCalculationTranslator handles. IsNumericalValue is copied directly. Any failure in
 * the nested conversions surfaces as a CommunicationTranslatorException naming this method's
 * source type, with the nested exception inside it.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
                // Unlike the spectral RMS translator, no null check guards CalculationType or
                // TrendSaveSettings here, so null members are passed to the service as they are.
                return new CharacteristicValueConfigDetailsXmlType
                {
                    CalculationType = service.Translate<CharacteristicValueConfigDetailsXmlTypeCalculationType>(value.CalculationType),
                    TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigDetails)), ex);
            }
        }
        
        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
                // The same unguarded delegation applies on the way back, producing
                // NhCharacValueCalculation and NhSaveSettings.
                return new NhCharacteristicValueConfigDetails
                {
                    CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlType)), ex);
            }
        }
    }
}
