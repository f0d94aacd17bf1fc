/*
 * Copies a daily time window (StartTime, EndTime) and seven weekday flags between
 * NhDayTimeCondition and the message's DayTimeConditionType, one property at a time in both
 * directions. No member needs nested translation, so the service argument is never used here. Any
 * exception is wrapped in CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    public class NhDayTimeConditionTranslator :
        EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <summary>
        /// Each of the nine properties is assigned directly, with no conversion or range check.
        /// Whatever the business object holds, such as an end time earlier than the start time,
        /// reaches the message unchanged.
        /// </summary>
        protected override DayTimeConditionType BusinessToService(
            IEntityTranslatorService service,
            NhDayTimeCondition value)
        {
            // With only property reads, the catch is reached mainly when value itself is null.
            // Reading StartTime then throws NullReferenceException, which is wrapped below.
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
                    Sunday = value.Sunday
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhDayTimeCondition)}", e);
            }
        }

        /// <summary>
        /// Mirror of the outgoing method, with the same nine properties in the same order. A
        /// property added to the condition must be added to both methods to survive a round trip.
        /// </summary>
        protected override NhDayTimeCondition ServiceToBusiness(
            IEntityTranslatorService service,
            DayTimeConditionType value)
        {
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
                    Sunday = value.Sunday
                };
            }
            catch (Exception e)
            {
                // The message names DayTimeConditionType, so it can be told apart from a failure
                // in the outgoing direction.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(DayTimeConditionType)}", e);
            }
        }
    }
}
