/*
 * Copies a day-and-time condition field for field between its business and contract forms, in both
 * directions, without calling the translator service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    /// <summary>
    /// Translator registered through the generic mapper base for NhDayTimeCondition and
    /// DayTimeConditionType; it declares no fields.
    /// </summary>
    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        protected override DayTimeConditionType BusinessToService(
            IEntityTranslatorService service,
            NhDayTimeCondition value)
        {
            // StartTime, EndTime and the seven weekday flags pass through unchanged. Nothing
            // checks that EndTime follows StartTime or that any day is set, so a null value is the
            // main failure here, and its NullReferenceException is wrapped below.
            try
            {
                return new DayTimeConditionType
                           {
              StartTime = value.StartTime, EndTime = value.EndTime, Monday = value.Monday, Tuesday = value.Tuesday, Wednesday = value.Wednesday,
              Thursday = value.Thursday, Friday = value.Friday, Saturday = value.Saturday, Sunday = value.Sunday
                           };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhDayTimeCondition)}",
                    exc);
            }
        }

        protected override NhDayTimeCondition ServiceToBusiness(
            IEntityTranslatorService service,
            DayTimeConditionType value)
        {
            try
            {
                // Copies the same nine fields back in the reverse direction, with no checks
                // either.
                var businessValue = new NhDayTimeCondition
                                        {
              StartTime = value.StartTime, EndTime = value.EndTime, Monday = value.Monday, Tuesday = value.Tuesday, Wednesday = value.Wednesday,
              Thursday = value.Thursday, Friday = value.Friday, Saturday = value.Saturday, Sunday = value.Sunday
                                        };

                return businessValue;
            }
            catch (Exception exc)
            {
                // Names the contract type, so the message tells this direction apart from
                // BusinessToService.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(DayTimeConditionType)}",
                    exc);
            }
        }
    }
}
