/*
 * Converts job data search criteria between the business model and the V100 service model in both
 * directions. The three nested filters are each handed to the shared translator service, which
 * picks a converter from the requested target type. Two of these filters are identifier criteria
 * and one is a timestamp criterion. This class only wires the fields together, skips filters that
 * are not set, and reports any failure as a CommunicationTranslatorException naming the source
 * type.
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
    /// Provides methods to translate <see cref="NhJobDataSearchCriteria"/> to <see cref="CommSC.JobDataSearchCriteriaType"/>
    /// and vice versa.
    /// </summary>
    public class NhJobDataSearchCriteriaTranslator : EntityMapperTranslator<NhJobDataSearchCriteria, CommSC.JobDataSearchCriteriaType>
    {
        #region Methods to implement under @see EntityMapperTranslator

        /// <summary>
        /// Translates an business entity to service entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated service entity</returns>
        protected override CommSC.JobDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhJobDataSearchCriteria value)
        {
            // Any exception from a nested conversion is caught here and rethrown wrapped, with the
            // original kept as the inner exception. The same applies if value itself were null,
            // since reading its first member would throw.
            try
            {
                // A filter is translated only when it is set, and a null filter stays null instead
                // of reaching service.Translate. For example, criteria holding only CurrentUuid
                // come out with JobConfig and MeasurementTimeStamp null. Initializers run in the
                // written order, and if one fails the partly built object is discarded.
                return new CommSC.JobDataSearchCriteriaType()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<CommSC.UuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<CommSC.UuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<CommSC.TimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobDataSearchCriteria)), exc);
            }
        }

        /// <summary>
        /// Translates an service entity to business entity
        /// </summary>
        /// <param name="service">Translating service</param>
        /// <param name="value">the entity to translate</param>
        /// <returns>Translated business entity</returns>
        protected override NhJobDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CommSC.JobDataSearchCriteriaType value) 
        {
            try
            {
                // This is the reverse of the outbound mapping, with the same null guards, and each
                // nested filter is requested as its business counterpart type.
                return new NhJobDataSearchCriteria()
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBase.NhUuidSearchCriteria>(value.CurrentUuid),
                    JobConfig = value.JobConfig == null ? null : service.Translate<NhBase.NhUuidSearchCriteria>(value.JobConfig),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBase.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp),
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CommSC.JobDataSearchCriteriaType)), exc);
            }
        }

        #endregion
    }
}
