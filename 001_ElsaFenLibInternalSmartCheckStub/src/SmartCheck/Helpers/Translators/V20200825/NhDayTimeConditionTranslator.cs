/*
 * Copies a day-and-time condition between the business NhDayTimeCondition and the service
 * DayTimeConditionType in both directions. It assigns the start time, end time and seven weekday
 * flags one to one, with no conversion or checks.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <summary>
        /// StartTime and EndTime are copied as given, with no comparison between them. Each weekday
        /// flag keeps its value unchanged.
        /// </summary>
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
            // Only property reads and assignments happen here, so a null value throwing on its
            // first read is the likeliest thing to be wrapped.
            try
            {
                return new DayTimeConditionType()
                {
                    StartTime = value.StartTime,
                    EndTime = value.EndTime,
                    Monday = value.Monday,
                    Tuesday = value.Tuesday,
                    Wednesday = value.Wednesday,
                    Thursday = value.Thursday,
                    Friday = value.Friday,
                    Saturday = value.Saturday,
                    Sunday = value.Sunday,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", ex);
            }
        }

        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
        {
            // As in BusinessToService, a null value throws on the first property read and is
            // wrapped below with the service type named.
            try
            {
                return new NhDayTimeCondition()
                {
                    StartTime = value.StartTime,
                    EndTime = value.EndTime,
                    Monday = value.Monday,
                    Tuesday = value.Tuesday,
                    Wednesday = value.Wednesday,
                    Thursday = value.Thursday,
                    Friday = value.Friday,
                    Saturday = value.Saturday,
                    Sunday = value.Sunday,
                };
            }
            catch (Exception ex)
            {
                // Same wrapping as the other direction, with the service type in the message and
                // the cause kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", ex);
            }
        }
    }
}
