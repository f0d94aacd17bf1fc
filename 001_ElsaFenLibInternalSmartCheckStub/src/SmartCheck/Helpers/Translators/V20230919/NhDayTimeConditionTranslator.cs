/*
 * Copies a day-and-time condition, a start and end time plus one flag per weekday, field by field
 * between the business and service forms, without calling the translator service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Both directions set the same nine members, so a member added to either type must be added to
    /// both initializers to survive a round trip.
    /// </summary>
    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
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
                    Sunday = value.Sunday,
                };
            }
            catch (Exception e)
            {
                // A null value makes the first member access throw; that and any other exception
                // is rethrown as CommunicationTranslatorException naming NhDayTimeCondition, with
                // the cause kept as inner.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", e);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService, assigning the same members in the same order from the
        /// service object.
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
                    Sunday = value.Sunday,
                };
            }
            catch (Exception e)
            {
                // Same wrapping for the reverse direction, naming DayTimeConditionType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", e);
            }
        }
    }
}
