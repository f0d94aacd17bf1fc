/*
 * Converts the details of a characteristic value config between business and service form. The
 * calculation type and trend save settings are nested objects handed to the translator service for
 * their own conversion. The numerical flag is copied as is. The optional confidential flag travels
 * through a value plus Specified pair. Errors in either direction are wrapped in
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Nh characteristic value config details translator class.
    /// </summary>
    public class NhCharacteristicValueConfigDetailsTranslator :
        LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueConfigDetails value)
        {
            try
            {
                // Confidential is a bool?. Null becomes false with ConfidentialSpecified false,
                // while an explicit false gives false with the flag true, so the two cases stay
                // distinguishable on the service side.
                return new CharacteristicValueConfigDetailsXmlType()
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
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueConfigDetails)}",
                    e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
                // When ConfidentialSpecified is false the Confidential field is ignored and the
                // result holds null. A null that went out through BusinessToService therefore
                // comes back as null rather than false.
                return new NhCharacteristicValueConfigDetails()
                {
                    CalculationType = service.Translate<NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null
                };
            }
            catch (Exception e)
            {
                // Exceptions thrown by the nested service.Translate calls also land here and
                // become the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueConfigDetailsXmlType)}",
                    e);
            }
        }

        #endregion
    }
}
