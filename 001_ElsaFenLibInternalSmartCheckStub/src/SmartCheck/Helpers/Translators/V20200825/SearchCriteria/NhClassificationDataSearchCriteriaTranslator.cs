/*
 * Translates classification-data search criteria in both directions, field by field. It handles
 * two UUID criteria, three time-stamp criteria and two unsigned 32-bit criteria, passing each to
 * the injected translator service together with its target type. Null fields stay null and skip
 * the service. A failure in any nested translation aborts the whole object and is rethrown as
 * CommunicationTranslatorException naming the input type, with the original kept as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<NhClassificationDataSearchCriteria, ClassificationDataSearchCriteriaType>
    {
        /// <summary>
        /// The start, end and modified time stamps are three separate criteria, each translated on
        /// its own, and nothing here combines them into one range. DataType and PeriodType both
        /// become Uint32SearchCriteria.
        /// </summary>
        protected override ClassificationDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhClassificationDataSearchCriteria value)
        {
            try
            {
                // The initializer evaluates fields in the order listed. If, say, StartTimeStamp
                // throws, EndTimeStamp and the later fields are never translated and no partial
                // object is returned.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhClassificationDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// The field list mirrors BusinessToService. A criterion handled in only one direction
        /// would be lost on a round trip.
        /// </summary>
        protected override NhClassificationDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ClassificationDataSearchCriteriaType value)
        {
            try
            {
                // The UUID criteria become Base.NhUuidSearchCriteria and the time stamps become
                // Base.NhTimeStampSearchCriteria. DataType and PeriodType become
                // Base.NhUInt32SearchCriteria.
                return new NhClassificationDataSearchCriteria
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<Base.NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<Base.NhUInt32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception ex)
            {
                // The message names ClassificationDataSearchCriteriaType because it is this
                // direction's input.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ClassificationDataSearchCriteriaType)), ex);
            }
        }
    }
}
