/*
 * Copies a day-and-time condition field by field between NhDayTimeCondition and the V20160713
 * DayTimeConditionType, in both directions. No nested translation is involved, and the service
 * parameter is ignored. The start time, the end time and the seven weekday flags pass through
 * unchanged. The times are not compared or adjusted, so whatever range the source holds reaches
 * the target as is.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.Job;
    using SmartCheckV20160713;

    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        #region Protected Methods

        /// <summary>
        /// Builds the service object straight from the business fields, so its output matches its
        /// input field for field.
        /// </summary>
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
            try
            {
                return new DayTimeConditionType
                       {
                           StartTime = value.StartTime,
                           EndTime = value.EndTime,
                           Monday = value.Monday,
                           Tuesday = value.Tuesday,
                           Wednesday = value.Wednesday,
                           Thursday = value.Thursday,
                           Friday = value.Friday,
                           Saturday = value.Saturday,
                           Sunday = value.Sunday
                       };
            }
            catch (Exception exception)
            {
                // A null value shows up here as a wrapped NullReferenceException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", exception);
            }
        }

        /// <summary>
        /// This is the exact mirror of BusinessToService, so a round trip gives back equal field
        /// values.
        /// </summary>
        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
        {
            try
            {
                return new NhDayTimeCondition
                       {
                           StartTime = value.StartTime,
                           EndTime = value.EndTime,
                           Monday = value.Monday,
                           Tuesday = value.Tuesday,
                           Wednesday = value.Wednesday,
                           Thursday = value.Thursday,
                           Friday = value.Friday,
                           Saturday = value.Saturday,
                           Sunday = value.Sunday
                       };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", exception);
            }
        }

        #endregion
    }
}
