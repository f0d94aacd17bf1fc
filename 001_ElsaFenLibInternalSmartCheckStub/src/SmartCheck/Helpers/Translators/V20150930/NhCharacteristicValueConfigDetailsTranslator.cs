/*
 * Translates characteristic value configuration details to and from the SmartCheck V20150930 XML
 * type. The calculation type and the trend save settings are nested objects handed to the service
 * for translation by target type. IsNumericalValue is copied directly. Any failure, including one
 * from a nested translation, is rewrapped as CommunicationTranslatorException naming the source
 * type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhCharacteristicValueConfigDetailsTranslator : EntityMapperTranslator<NhCharacteristicValueConfigDetails, CharacteristicValueConfigDetailsXmlType>
    {
        protected override CharacteristicValueConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfigDetails value)
        {
            try
            {
                // The nested translations run in initializer order, calculation type before save
                // settings, so a failure in the first stops the second from being attempted.
                return new CharacteristicValueConfigDetailsXmlType
                {
                    CalculationType =
                        service.Translate<CalculationTypeType>(
                            value.CalculationType),
                    TrendSaveSettings = service.Translate<SaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfigDetails)), ex);
            }
        }

        protected override NhCharacteristicValueConfigDetails ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigDetailsXmlType value)
        {
            try
            {
                // NhSaveSettings is written with its namespace because only the
                // CharacteristicValue details namespace is imported at the top.
                return new NhCharacteristicValueConfigDetails
                {
                    CalculationType =
                        service.Translate<NhCharacValueCalculation>(
                            value.CalculationType),
                    TrendSaveSettings = service.Translate<NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TrendSaveSettings),
                    IsNumericalValue = value.IsNumericalValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigDetailsXmlType)), ex);
            }
        }
    }
}
