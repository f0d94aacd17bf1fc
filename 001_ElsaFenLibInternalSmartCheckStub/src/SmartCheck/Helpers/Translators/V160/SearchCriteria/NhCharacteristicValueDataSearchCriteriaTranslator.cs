using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhCharacteristicValueDataSearchCriteria"></see>
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator 
        : EntityMapperTranslator
            <NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhCharacteristicValueDataSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhCharacteristicValueDataSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhCharacteristicValueDataSearchCriteria"></see> to an object of type <see cref="CharacteristicValueDataSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhCharacteristicValueDataSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="CharacteristicValueDataSearchCriteriaType"></see>.</returns>
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            try
            {
                // Every sub-criterion is optional and translated independently, so an unset filter
                // is sent as null rather than as an empty criterion. The timestamp filter goes
                // through its own criterion type, not a uuid one.
                var translated = new CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = (value.AlarmType == null)
                        ? null
                        : service.Translate<UInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null)
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = (value.JobData == null)
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = (value.CurrentUuid == null)
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = (value.MeasurementTimeStamp == null)
                        ? null
                        : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // The first nested failure aborts the whole translation and is rethrown with the
                // business type name.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhCharacteristicValueDataSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhCharacteristicValueDataSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, CharacteristicValueDataSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="CharacteristicValueDataSearchCriteriaType"></see> to an object of type <see cref="NhCharacteristicValueDataSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="CharacteristicValueDataSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhCharacteristicValueDataSearchCriteria"></see>.</returns>
        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                // This mirrors the forward direction field by field: nulls stay null, and each set
                // criterion becomes its business counterpart.
                var translated = new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = (value.AlarmType == null)
                        ? null
                        : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null)
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = (value.JobData == null)
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = (value.CurrentUuid == null)
                        ? null
                        : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = (value.MeasurementTimeStamp == null)
                        ? null
                        : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures are reported under the service type name, with the cause kept as the
                // inner exception.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(CharacteristicValueDataSearchCriteriaType)}",
                        ex);
            }
        }
    }
}
