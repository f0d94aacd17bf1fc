/*
 * Translates the classification-data search filter between its business form and its V20230919
 * service form. It carries seven optional criteria: two UUID criteria for the characteristic-value
 * configuration and its base UUID, three timestamp criteria for start, end and modification time,
 * and two 32-bit unsigned criteria for data type and period type. Both directions build a new
 * object and skip null fields. Every field that is set is passed to the shared
 * IEntityTranslatorService by target type, and any exception becomes a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<NhClassificationDataSearchCriteria, ClassificationDataSearchCriteriaType>
    {
        /// <summary>
        /// Each field is handled on its own. For example, a filter with only StartTimeStamp and
        /// DataType set produces a service object with just those two translated and the other five
        /// null. A new field has to be added both here and in ServiceToBusiness; otherwise it stays
        /// at its default in the direction that lacks it.
        /// </summary>
        protected override ClassificationDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhClassificationDataSearchCriteria value)
        {
            try
            {
                return new ClassificationDataSearchCriteriaType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<Uint32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<Uint32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception e)
            {
                // The message names the business type, and the caught exception, including one
                // from a nested translation, is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataSearchCriteria)}", e);
            }
        }
        /// <summary>
        /// StartTimeStamp, EndTimeStamp and ModifiedTimeStamp map to NhTimeStampSearchCriteria,
        /// DataType and PeriodType map to NhUInt32SearchCriteria, and both UUID fields map to
        /// NhUuidSearchCriteria. These match the service-side types requested in BusinessToService.
        /// </summary>
        protected override NhClassificationDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ClassificationDataSearchCriteriaType value)
        {
            try
            {
                return new NhClassificationDataSearchCriteria
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig), CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid), StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.StartTimeStamp), EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.EndTimeStamp), ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.ModifiedTimeStamp), DataType = value.DataType == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.DataType), PeriodType = value.PeriodType == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception e)
            {
                // Wraps failures with the service type in the message, because that is the input
                // in this direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataSearchCriteriaType)}", e);
            }
        }
    }
}
