/*
 * Translates the characteristic value data search criteria between the business entity and the
 * SmartCheck service contract. The criteria is a set of five independent optional filters: alarm
 * type, value config, job data, current UUID and measurement time stamp. Both directions create a
 * fresh target and pass each non-null filter to the translator service under the matching filter
 * type, so numeric, UUID and time stamp criteria each go through their own translator. Exceptions
 * are wrapped with the source type's name.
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
    /// Provides methods for the data type translation between the business type <see cref="NhCharacteristicValueDataSearchCriteria"/> and the related service data contract (<see cref="CharacteristicValueDataSearchCriteriaType"/>)
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator
        : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, SCStub.CharacteristicValueDataSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override SCStub.CharacteristicValueDataSearchCriteriaType
        BusinessToService(IEntityTranslatorService service,
                          NhCharacteristicValueDataSearchCriteria value)
        {
            // The whole initializer sits inside the try. A failure in any one of the five nested
            // translations abandons the object, so a partly filled criteria is never returned.
            try {
                // The field-to-type pairing must match the reverse method. AlarmType maps to the
                // 16-bit unsigned criteria, the three reference filters map to UUID criteria and
                // MeasurementTimeStamp maps to time stamp criteria. Null filters stay null instead
                // of being translated.
                return new SCStub.CharacteristicValueDataSearchCriteriaType()
                {
                    AlarmType = value.AlarmType == null
                                    ? null
                                    : service.Translate<SCStub.Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                                                    ? null
                                                    : service.Translate<SCStub.UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null
                                  ? null
                                  : service.Translate<SCStub.UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null
                                      ? null
                                      : service.Translate<SCStub.UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                                               ? null
                                               : service.Translate<SCStub.TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception e) {
                // The message names the business type as the source and keeps the cause as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataSearchCriteria)), e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueDataSearchCriteria
        ServiceToBusiness(IEntityTranslatorService service,
                          SCStub.CharacteristicValueDataSearchCriteriaType value)
        {
            try {
                // Uses the same pairing in reverse, with the 16-bit unsigned, UUID and time stamp
                // business criteria. For example, a contract with only JobData set yields a
                // business criteria whose other four filters are null.
                return new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null
                                    ? null
                                    : service.Translate<NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null
                                                    ? null
                                                    : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null
                                  ? null
                                  : service.Translate<NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null
                                      ? null
                                      : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null
                                               ? null
                                               : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception e) {
                // The message names the service contract type as the source of the failed
                // translation.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCStub.CharacteristicValueDataSearchCriteriaType)), e);
            }
        }
    }
}
