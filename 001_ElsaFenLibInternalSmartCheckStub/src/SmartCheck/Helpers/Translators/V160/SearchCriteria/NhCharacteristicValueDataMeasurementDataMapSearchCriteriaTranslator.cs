using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"></see>
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator 
        : EntityMapperTranslator
            <NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhCharacteristicValueDataMeasurementDataMapSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"></see> to an object of type <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"></see>.</returns>
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            try
            {
                // Both sides of the map filter are optional. Each one is translated to a uuid
                // criterion only when set and stays null otherwise, so either side can be searched
                // alone.
                var translated = new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = (value.CharacteristicValueData == null)
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = (value.MeasurementData == null)
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.MeasurementData),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Nested translation errors are wrapped with the business type name and kept as
                // the inner exception.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, CharacteristicValueDataMeasurementDataMapSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"></see> to an object of type <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria"></see>.</returns>
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                // This is the reverse of BusinessToService: null sides stay null, and set sides
                // become business uuid criteria.
                var translated = new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = (value.CharacteristicValueData == null)
                        ? null
                        : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = (value.MeasurementData == null)
                        ? null
                        : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementData),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures are reported under the service type name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)}",
                        ex);
            }
        }
    }
}
