using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    /// <summary>
    /// Translator for <see cref="NhAlarmDataSearchCriteria"></see>
    /// </summary>
    public class NhAlarmDataSearchCriteriaTranslator 
        : EntityMapperTranslator
            <NhAlarmDataSearchCriteria, AlarmDataSearchCriteriaType>
    {
        /// <summary>
        /// Method <see cref="NhAlarmDataSearchCriteriaTranslator.BusinessToService(IEntityTranslatorService, NhAlarmDataSearchCriteria)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="NhAlarmDataSearchCriteria"></see> to an object of type <see cref="AlarmDataSearchCriteriaType"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="NhAlarmDataSearchCriteria"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="AlarmDataSearchCriteriaType"></see>.</returns>
        protected override AlarmDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhAlarmDataSearchCriteria value)
        {
            try
            {
                // Each nested criterion is translated only when it is set. A null filter stays
                // null instead of being passed to the service, so an unset criterion keeps meaning
                // "no restriction" on the service side.
                var translated = new AlarmDataSearchCriteriaType
                {
                    AlarmType = (value.AlarmType == null)
                        ? null
                        : service.Translate<UInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null)
                        ? null
                        : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Any failure from the nested translations is rethrown with the source type named
                // and the cause kept as the inner exception.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhAlarmDataSearchCriteria)}",
                        ex);
            }
        }

        /// <summary>
        /// Method <see cref="NhAlarmDataSearchCriteriaTranslator.ServiceToBusiness(IEntityTranslatorService, AlarmDataSearchCriteriaType)" /> is used to translate the specified <paramref name="value"/> 
        /// of type  <see cref="AlarmDataSearchCriteriaType"></see> to an object of type <see cref="NhAlarmDataSearchCriteria"></see> using the specified <paramref name="service"/>.
        /// </summary>
        /// <param name="service">
        /// Argument <paramref name="service"/> is an entity translator service instance.
        /// </param>
        /// <param name="value">
        /// Argument <paramref name="value"/> is an object instance of type <see cref="AlarmDataSearchCriteriaType"></see>,
        /// which needs to be translated
        /// </param>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown, if it comes to any problems during the translation process.
        /// </exception>
        /// <returns>An object instance of type <see cref="NhAlarmDataSearchCriteria"></see>.</returns>
        protected override NhAlarmDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, AlarmDataSearchCriteriaType value)
        {
            try
            {
                // This mirrors BusinessToService: null sub-criteria stay null, and the others are
                // translated into the business search criteria types.
                var translated = new NhAlarmDataSearchCriteria
                {
                    AlarmType = (value.AlarmType == null)
                        ? null 
                        : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = (value.CharacteristicValueConfig == null)
                        ? null
                        : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                };

                return translated;
            }
            catch (Exception ex)
            {
                // Failures are reported under the service type name, with the original exception
                // kept as the inner exception.
                throw new CommunicationTranslatorException(
                        $"Cannot translate {typeof(AlarmDataSearchCriteriaType)}",
                        ex);
            }
        }
    }
}
