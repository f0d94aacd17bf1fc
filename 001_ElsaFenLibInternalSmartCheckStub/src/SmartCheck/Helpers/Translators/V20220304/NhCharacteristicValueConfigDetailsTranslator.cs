/*
 * Converts characteristic value config details between the business entity and the service type.
 * The calculation type and the trend save settings are nested values converted through the
 * translator service. The numeric flag is copied directly. Confidential is nullable on the
 * business side and becomes a bool plus a Specified flag on the service side, and the reverse on
 * the way back.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        #region protected methods

        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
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
                return new NhCharacteristicValueConfigDetails
                {
                    CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlType)}", e);
            }
        }

        #endregion protected methods
    }
}
