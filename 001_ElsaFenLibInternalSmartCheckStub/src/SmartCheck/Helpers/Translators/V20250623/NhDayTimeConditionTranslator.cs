/*
 * Copies a day-and-time condition field by field between the business and SmartCheckV20250623
 * service forms, in both directions. The fields are a start time, an end time and one flag for
 * each weekday. Neither direction uses the translator service, and any exception is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhDayTimeConditionTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition, SmartCheckStub.SmartCheckV20250623.DayTimeConditionType>
    {
        /// <summary>
        /// Assigns each member directly, so the members of the two types must stay assignable to
        /// each other. The service argument is not used here.
        /// </summary>
        protected override SmartCheckV20250623.DayTimeConditionType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition value)
        {
            // Since the body only assigns values, the main failure the catch handles is a null
            // value, which throws on its first property read.
            try
            {
                return new SmartCheckV20250623.DayTimeConditionType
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition)}", e);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService member for member. A field added to the condition must be
        /// added to both initializers, or it is lost in one direction.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20250623.DayTimeConditionType value)
        {
            try
            {
                return new NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.DayTimeConditionType)}", e);
            }
        }
    }
}
