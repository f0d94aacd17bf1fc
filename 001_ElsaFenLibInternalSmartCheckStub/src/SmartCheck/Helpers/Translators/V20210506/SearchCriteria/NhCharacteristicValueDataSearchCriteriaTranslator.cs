/*
 * Maps the characteristic-value-data search filter between the business model and the
 * SmartCheckV20210506 service model in both directions. It copies five optional criteria: an alarm
 * type held as a 16-bit unsigned criterion, three identifier criteria and a measurement time stamp
 * criterion. Each non-null criterion goes to the supplied IEntityTranslatorService along with the
 * wanted target type. A null criterion is left null and the service is not called for it. Both
 * directions wrap any failure in a CommunicationTranslatorException whose message names the input
 * type and whose inner exception is the original.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    /// <summary>
    /// The two overrides list the same five properties. If a property is added to one initializer
    /// but not the other, it is lost on a round trip.
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, CharacteristicValueDataSearchCriteriaType>
    {
        /// <summary>
        /// Translates a business model object to a service model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service,
                                                                               NhCharacteristicValueDataSearchCriteria value)
        {
            // A null value throws when its members are read, and any nested Translate can throw.
            // Both cases are caught below and wrapped.
            try
            {
                // Example: a filter with only MeasurementTimeStamp set makes exactly one service
                // call, Translate<TimeStampSearchCriteria>. The other four result properties stay
                // null.
                return new CharacteristicValueDataSearchCriteriaType
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<Uint16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The message names NhCharacteristicValueDataSearchCriteria, the input type of
                // this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a service model object to a business model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
                                                                              CharacteristicValueDataSearchCriteriaType value)
        {
            // This direction has the same failure handling as BusinessToService, with a message
            // naming the service-side type.
            try
            {
                // Target types come from the Base namespace. AlarmType maps to
                // NhUInt16SearchCriteria, the three identifier criteria map to
                // NhUuidSearchCriteria, and MeasurementTimeStamp maps to
                // NhTimeStampSearchCriteria.
                return new NhCharacteristicValueDataSearchCriteria
                {
                    AlarmType = value.AlarmType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria>(value.AlarmType),
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                // The message names CharacteristicValueDataSearchCriteriaType, the input type of
                // this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataSearchCriteriaType)), ex);
            }
        }
    }
}
