/*
 * Translates the details of a characteristic value configuration in both directions. The
 * calculation type and the trend save settings are delegated to the translator service, and
 * IsNumericalValue is copied directly. The nullable Confidential flag is encoded on the service
 * side as a plain bool plus a ConfidentialSpecified flag, and it is decoded back from that pair.
 * Failures are wrapped in CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20160713;

    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails value)
        {
            try
            {
                // A null Confidential becomes false with ConfidentialSpecified false, so an absent
                // value and a real false differ only in the flag. For example, true gives
                // Confidential true and ConfidentialSpecified true.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
                // Confidential is read only when ConfidentialSpecified is set. A Confidential of
                // true with the flag false still yields null.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails
                {
                    CalculationType = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation>(value.CalculationType),
                    TrendSaveSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue,
                    Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?) null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlType)), ex);
            }
        }
    }
}
