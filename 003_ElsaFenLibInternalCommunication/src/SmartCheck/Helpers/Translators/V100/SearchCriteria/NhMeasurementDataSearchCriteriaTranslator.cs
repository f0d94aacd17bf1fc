/*
 * Converts measurement data search criteria between the business model and the V100 service model
 * in both directions. Three identifier filters and one timestamp filter are each optional. Set
 * filters are delegated to the shared translator service by target type, and unset ones are
 * carried over as null. Any error during the mapping is reported as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using CommSC = ElsaFen.LibInternal.Communication.SmartCheckV100;
using NhBase = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    /// <summary>
    /// Provides methods to translate <see cref="NhMeasurementDataSearchCriteria"/> to service <see cref="CommSC.MeasurementDataSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhMeasurementDataSearchCriteriaTranslator : EntityMapperTranslator<NhMeasurementDataSearchCriteria, CommSC.MeasurementDataSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
        {
            // Errors from any of the four nested conversions end up here and are rethrown wrapped,
            // keeping the original as the inner exception.
            try
            {
                // MeasurementConfig, JobData and CurrentUuid are all requested as
                // UuidSearchCriteria, and only MeasurementTimeStamp asks for the timestamp type.
                // For example, criteria with MeasurementConfig and MeasurementTimeStamp set and
                // the other two null cause exactly two service.Translate calls and leave JobData
                // and CurrentUuid null.
                return new CommSC.MeasurementDataSearchCriteriaType()
                {
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<CommSC.UuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null ? null : service.Translate<CommSC.UuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<CommSC.UuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<CommSC.TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.MeasurementDataSearchCriteriaType value) 
        {
            // The reverse direction uses the same wrapping, and the message names the service type
            // as the source.
            try
            {
                // Mirrors the outbound mapping field for field, requesting NhUuidSearchCriteria
                // and NhTimeStampSearchCriteria as targets with the same null guards. A filter
                // that is null stays null through a round trip in either direction.
                return new NhMeasurementDataSearchCriteria()
                {
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhBase.NhUuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhBase.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBase.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBase.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.MeasurementDataSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
