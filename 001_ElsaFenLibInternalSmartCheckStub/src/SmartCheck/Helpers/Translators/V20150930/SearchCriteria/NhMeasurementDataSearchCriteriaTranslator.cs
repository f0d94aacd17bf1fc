/*
 * Converts the measurement data search criterion, which bundles up to four optional sub-criteria.
 * Three are UUID criteria (MeasurementConfig, JobData, CurrentUuid) and one is
 * MeasurementTimeStamp. Each member is translated through the translator service on its own. A
 * null member stays null in the output and the service is not called for it. MeasurementTimeStamp
 * uses the types NhTimeStampSearchCriteriaTranslator maps, while the UUID members use
 * UuidSearchCriteria and NhUuidSearchCriteria.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhMeasurementDataSearchCriteriaTranslator :
        EntityMapperTranslator<NhMeasurementDataSearchCriteria, SmartCheckNS.MeasurementDataSearchCriteriaType>
    {

        public NhMeasurementDataSearchCriteriaTranslator() { }


        /// <summary>
        /// The null guards let a caller set only the criteria it needs. For example, a criterion
        /// with just MeasurementTimeStamp set gives a service object whose three UUID members are
        /// null; only the time stamp goes through the service.
        /// </summary>
        protected override SmartCheckNS.MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
        {
            try
            {
                return new SmartCheckNS.MeasurementDataSearchCriteriaType()
                {
                    MeasurementConfig = (value.MeasurementConfig == null ? null : service.Translate<SmartCheckNS.UuidSearchCriteria>(value.MeasurementConfig)),
                    JobData = (value.JobData == null ? null : service.Translate<SmartCheckNS.UuidSearchCriteria>(value.JobData)),
                    CurrentUuid = (value.CurrentUuid == null ? null : service.Translate<SmartCheckNS.UuidSearchCriteria>(value.CurrentUuid)),
                    MeasurementTimeStamp = (value.MeasurementTimeStamp == null ? null : service.Translate<SmartCheckNS.TimeStampSearchCriteria>(value.MeasurementTimeStamp))
                };
            }
            catch (Exception ex)
            {
                // Exceptions from any of the nested translations are rethrown with this type named
                // in the message and the original kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementDataSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.MeasurementDataSearchCriteriaType value)
        {
            try
            {
                // Repeats the member-by-member translation in reverse, into the Base namespace
                // types. MeasurementConfig, JobData and CurrentUuid all target
                // NhUuidSearchCriteria, and MeasurementTimeStamp targets
                // NhTimeStampSearchCriteria.
                return new NhMeasurementDataSearchCriteria()
                {
                    MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementConfig),
                    JobData = value.JobData == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.JobData),
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.MeasurementDataSearchCriteriaType)), ex);
            }
        }//ServiceToBusiness()
    }
}
