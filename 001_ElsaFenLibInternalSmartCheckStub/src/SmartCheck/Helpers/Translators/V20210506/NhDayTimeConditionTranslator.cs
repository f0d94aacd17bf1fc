/*
 * Copies a day-and-time condition field by field between its business and V20210506 service forms:
 * a start time, an end time and one flag per weekday.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <summary>
        /// Plain property assignment without the translator service, so values pass through as they
        /// are. A field added to either type has to be added to both methods.
        /// </summary>
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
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
            catch (Exception ex)
            {
                // A null value reaches here as a NullReferenceException from the first property
                // read and is rethrown wrapped, with the message naming the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", ex);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService, copying the same nine properties back in the same order.
        /// </summary>
        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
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
            catch (Exception ex)
            {
                // Same wrapping, but naming the service type, so the message shows which direction
                // failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", ex);
            }
        }
    }
}
