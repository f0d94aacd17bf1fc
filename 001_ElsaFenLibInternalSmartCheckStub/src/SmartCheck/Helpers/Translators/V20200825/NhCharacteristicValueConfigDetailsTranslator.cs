/*
 * Translates the detail block of a characteristic value configuration between the business entity
 * and its XML service type. The calculation type and the trend save settings are nested objects,
 * and both are handed to the translator service for conversion. IsNumericalValue is copied
 * straight across. The nullable Confidential flag travels as a plain bool plus a
 * ConfidentialSpecified flag, because the service field itself cannot be null.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacteristicValueConfigDetailsTranslator :
        EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhCharacteristicValueConfigDetails value)
        {
            try
            {
                // A null Confidential is written as false with ConfidentialSpecified false, so a
                // reader can tell an unset flag from an explicit false, which goes out as (false,
                // true).
                return new CharacteristicValueConfigDetailsXmlType
                {
                    CalculationType = service.Translate<CalculationTypeType>(value.CalculationType),
                    TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.Confidential.GetValueOrDefault(),
                    ConfidentialSpecified = value.Confidential != null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(NhCharacteristicValueConfigDetails)), exception);
            }
        }

        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
                var targetObject = new NhCharacteristicValueConfigDetails
                {
                    CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue
                };
                // Confidential is restored only when the flag was set: (false, Specified false)
                // gives null and (true, true) gives true, so null, false and true all survive a
                // round trip.
                targetObject.Confidential = value.ConfidentialSpecified ? (bool?)value.Confidential : null;
                return targetObject;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(CharacteristicValueConfigDetailsXmlType)), exception);
            }
        }
    }
}
