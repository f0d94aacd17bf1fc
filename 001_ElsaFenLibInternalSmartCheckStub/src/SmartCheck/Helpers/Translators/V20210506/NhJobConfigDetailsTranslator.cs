/*
 * Converts job configuration details between NhJobConfigDetails and the service type
 * JobConfigDetailsXmlType, in both directions. Nullable business values become a value plus a
 * Specified flag on the way out, and are rebuilt from that flag on the way in. The priority, the
 * timer measurement and the day-time conditions are handed to the IEntityTranslatorService that is
 * passed in. Any failure is rethrown as a CommunicationTranslatorException that carries the
 * original exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhJobConfigDetailsTranslator

    public class NhJobConfigDetailsTranslator
    : EntityMapperTranslator<NhJobConfigDetails, JobConfigDetailsXmlType>
    {
        #region Methods

        /// <summary>
        /// Builds the service object in one initializer. A null Timeout becomes Timeout 0 with
        /// TimeoutSpecified false, and a null Confidential becomes false with ConfidentialSpecified
        /// false, so 0 and false only carry meaning when their flag is set.
        /// </summary>
        protected override JobConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhJobConfigDetails value)
        {
            try
            {
                // A null TimerMeasurement or DayTimeCondition stays null and is not passed to the
                // service. The condition list is copied into an array before translation because
                // the service side holds an array.
                return new JobConfigDetailsXmlType()
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<PriorityType>(value.Priority),
                    Timeout = value.Timeout ?? default(int),
                    TimeoutSpecified = value.Timeout != null,
                    TimerMeasurement = value.TimerMeasurement != null ? service.Translate<TimerMeasurementType>(value.TimerMeasurement) : null,
                    DayTimeCondition = value.DayTimeCondition != null ? service.Translate<DayTimeConditionType[]>(value.DayTimeCondition.ToArray()) : null,
                    Confidential = value.Confidential.GetValueOrDefault(),
                    ConfidentialSpecified = value.Confidential.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigDetails)}", ex);
            }
        }

        protected override NhJobConfigDetails ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlType value)
        {
            try
            {
                // Only OneTimeMeasurement and Priority are set in the initializer, and Priority is
                // translated whether or not the optional fields are present.
                NhJobConfigDetails entity = new NhJobConfigDetails()
                {
                    OneTimeMeasurement = value.OneTimeMeasurement,
                    Priority = service.Translate<JobConfigPriority>(value.Priority)
                };

                // Reads the Specified flag rather than the value, so Timeout 0 with
                // TimeoutSpecified false comes back as null, while 0 with the flag set stays 0.
                entity.Timeout = value.TimeoutSpecified ? (int?)value.Timeout : null;
                entity.TimerMeasurement = value.TimerMeasurement != null ? service.Translate<NhJobConfigDetailsTimerMeasurement>(value.TimerMeasurement) : null;
                // The translated array is turned back into a List. A null array gives a null list,
                // not an empty one.
                entity.DayTimeCondition = value.DayTimeCondition != null ? service.Translate<NhDayTimeCondition[]>(value.DayTimeCondition).ToList() : null;
                entity.Confidential = value.ConfidentialSpecified ? (bool?)value.Confidential : null;

                return entity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigDetailsXmlType)}", ex);
            }
        }

        #endregion
    }

    #endregion
}
