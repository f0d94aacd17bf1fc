/*
 * Translates the characteristic-value-data search filter between its business form and the
 * V20230919 service form, field by field in both directions. Five optional criteria are carried:
 * an alarm type held as a 16-bit unsigned criterion, three UUID criteria and a measurement
 * timestamp criterion. Each non-null criterion is passed to the shared IEntityTranslatorService
 * under the matching target type, so that service must be able to translate the unsigned, UUID and
 * timestamp criteria. Failures are rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        /// <summary>
        /// The requested target type decides each mapping. AlarmType goes to Uint16SearchCriteria,
        /// CharacteristicValueConfig, JobData and CurrentUuid go to UuidSearchCriteria, and
        /// MeasurementTimeStamp goes to TimeStampSearchCriteria. A null field is left null instead
        /// of being passed to the service.
        /// </summary>
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            try
            {
                return new CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e)
            {
                // The caught exception, including one thrown by a nested translation, is kept as
                // the inner exception, and the message names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataSearchCriteria)}", e);
            }
        }
        /// <summary>
        /// Maps back into the criterion types of the .Base namespace with the same null skipping.
        /// AlarmType comes back as NhUInt16SearchCriteria, which is paired with the
        /// Uint16SearchCriteria used in the other direction.
        /// </summary>
        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                return new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria>(value.AlarmType), CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig), JobData = value.JobData == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobData), CurrentUuid = value.CurrentUuid == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid), MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e)
            {
                // Here the message names the service type, because that is the input of this
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataSearchCriteriaType)}", e);
            }
        }
    }
}
