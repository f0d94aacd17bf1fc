/*
 * Maps the classification data search criteria between the business entity and the SmartCheck
 * service contract, in both directions. The criteria carries seven optional filters: two UUID
 * filters for the value config and its base UUID, three time stamp filters for start, end and
 * modification, and two 32-bit unsigned filters for data type and period type. Each direction
 * instantiates the target and sends every non-null filter through the shared translator service as
 * the matching criteria type. Nothing is computed locally. Errors are wrapped with the source
 * type's name.
 */
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using SCStub = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    /// <summary>
    /// Provides methods for the data type translation between the business type <see cref="NhClassificationDataSearchCriteria"/> and the related service data contract (<see cref="ClassificationDataSearchCriteriaType"/>)
    /// </summary>
    public class NhClassificationDataSearchCriteriaTranslator 
        : EntityMapperTranslator<NhClassificationDataSearchCriteria, SCStub.ClassificationDataSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.ClassificationDataSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhClassificationDataSearchCriteria value)
        {
            // One try covers all seven nested translations, so a failure in any of them aborts the
            // whole conversion and surfaces as a single wrapped exception.
            try {
                // StartTimeStamp, EndTimeStamp and ModifiedTimeStamp are translated separately and
                // each stays null when unset. A range given only as a start, for example, reaches
                // the service with EndTimeStamp absent. DataType and PeriodType both use the
                // 32-bit unsigned criteria.
                return new SCStub.ClassificationDataSearchCriteriaType()
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                                                    ? null
                                                    : service.Translate<SCStub.UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null
                                                            ? null
                                                            : service.Translate<SCStub.UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null
                                         ? null
                                         : service.Translate<SCStub.TimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null
                                       ? null
                                       : service.Translate<SCStub.TimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null
                                            ? null
                                            : service.Translate<SCStub.TimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null
                                   ? null
                                   : service.Translate<SCStub.Uint32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null
                                     ? null
                                     : service.Translate<SCStub.Uint32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception e) {
                // The message names the business classification criteria type, and the original
                // exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhClassificationDataSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhClassificationDataSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.ClassificationDataSearchCriteriaType value)
        {
            try {
                // Reverses the forward mapping field by field with the business UUID, time stamp
                // and 32-bit unsigned criteria types. A type changed here must also be changed in
                // the forward method, or the two directions will request different conversions for
                // the same field.
                return new NhClassificationDataSearchCriteria
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                                                    ? null
                                                    : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null
                                                            ? null
                                                            : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null
                                         ? null
                                         : service.Translate<NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null
                                       ? null
                                       : service.Translate<NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null
                                            ? null
                                            : service.Translate<NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null
                                   ? null
                                   : service.Translate<NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null
                                     ? null
                                     : service.Translate<NhUInt32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception e) {
                // The message names the service contract type as the source.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.ClassificationDataSearchCriteriaType)), e);
            }
        }
    }
}
