/*
 * Translates the details block of a characteristic value config between
 * NhCharacteristicValueConfigDetails and CharacteristicValueConfigDetailsXmlType. The calculation
 * type and the trend save settings are nested objects handed to the translator service, which is
 * asked for the matching target type. IsNumericalValue is copied, and the nullable Confidential
 * flag is carried as a bool plus ConfidentialSpecified. Failures are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        /// <summary>
        /// A null Confidential becomes false with ConfidentialSpecified false, so the value reads
        /// as absent rather than as an explicit false. A true value becomes true with the flag set.
        /// </summary>
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
                return new CharacteristicValueConfigDetailsXmlType
                {
                    CalculationType = service.Translate<CalculationTypeType>(value.CalculationType),
                    TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.Confidential ?? default(bool),
                    ConfidentialSpecified = value.Confidential != null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfigDetails)}", ex);
            }
        }

        /// <summary>
        /// Confidential is read only when ConfidentialSpecified is true, which restores null for an
        /// absent value. The business save settings type is written fully qualified.
        /// </summary>
        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
                return new NhCharacteristicValueConfigDetails
                {
                    CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.ConfidentialSpecified ? value.Confidential : null as bool?
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlType)}", ex);
            }
        }
    }
}
