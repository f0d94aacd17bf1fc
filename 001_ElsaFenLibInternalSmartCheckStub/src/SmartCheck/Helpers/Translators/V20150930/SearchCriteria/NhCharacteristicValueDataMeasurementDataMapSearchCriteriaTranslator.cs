/*
 * Converts the search criteria for the map between characteristic-value data and measurement data,
 * which consist of two UUID filters, between the business entity and the V20150930 service type.
 * Neither filter is converted here directly. Each non-null filter is passed to the
 * IEntityTranslatorService with the target UUID criteria type, leaving the filter's own conversion
 * to that service. A missing filter stays null, and any exception from the nested calls is
 * rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        /// <summary>
        /// The two filters are independent: with only MeasurementData set, the result has
        /// CharacteristicValueData null and MeasurementData set to the UuidSearchCriteria returned
        /// by the service.
        /// </summary>
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            try
            {
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                           {
                               CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                               MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhCharacteristicValueDataMeasurementDataMapSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService but targets NhUuidSearchCriteria. The exception message names
        /// the service type, so a failure shows which direction broke.
        /// </summary>
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                           {
                               CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueData),
                               MeasurementData = value.MeasurementData == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementData),
                           };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (CharacteristicValueDataMeasurementDataMapSearchCriteriaType)), ex);
            }
        }
    }
}
