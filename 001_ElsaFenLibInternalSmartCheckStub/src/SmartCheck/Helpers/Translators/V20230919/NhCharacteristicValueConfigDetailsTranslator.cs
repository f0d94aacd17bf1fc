/*
 * Translates the details of a characteristic value config both ways between
 * NhCharacteristicValueConfigDetails and CharacteristicValueConfigDetailsXmlType. The calculation
 * type and trend save settings are handed to the IEntityTranslatorService, and IsNumericalValue is
 * copied. The optional Confidential flag is carried in the contract as a bool plus
 * ConfidentialSpecified, and errors are wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        public NhCharacteristicValueConfigDetailsTranslator()
        {
        }

        /// <summary>
        /// A null Confidential becomes false with ConfidentialSpecified false, while true becomes
        /// true with true. This keeps an unset flag from being read as an explicit false.
        /// </summary>
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
            return new CharacteristicValueConfigDetailsXmlType()
            {
                CalculationType = service.Translate<CalculationTypeType>(value.CalculationType),
                TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                IsNumericalValue = value.IsNumericalValue,
                Confidential = value.Confidential ?? false,
                ConfidentialSpecified = value.Confidential != null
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
            var configDetails = new NhCharacteristicValueConfigDetails()
            {
                CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                TrendSaveSettings = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
                IsNumericalValue = value.IsNumericalValue,
            };
            // This is set after the initializer and driven only by ConfidentialSpecified. When the
            // flag is false the result is null whatever Confidential holds, so a null flag
            // survives a round trip through the contract.
            configDetails.Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null;
            return configDetails;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlType)}", e);
            }
        }
    }
}
