/*
 * Maps a day-and-time condition field by field in both directions between the business entity and
 * its service type. It copies the start and end times and one flag per weekday, and neither
 * direction calls the translator service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDayTimeConditionTranslator: EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <summary>
        /// Copies each property directly and needs no nested translation, so the service argument
        /// goes unused. The catch can only be reached through a null value or a property accessor
        /// that throws.
        /// </summary>
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
            try
            {
                return new DayTimeConditionType
                {
                    StartTime=value.StartTime,
                    EndTime=value.EndTime,
                    Monday=value.Monday,
                    Tuesday=value.Tuesday,
                    Wednesday=value.Wednesday,
                    Thursday=value.Thursday,
                    Friday=value.Friday,
                    Saturday=value.Saturday,
                    Sunday=value.Sunday
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", e);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService with the same nine properties, so a value translated out and
        /// back keeps its times and weekday flags. A property added to either type has to be added
        /// to both methods to keep that round trip intact.
        /// </summary>
        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
        {
            try
            {
                return new NhDayTimeCondition
                {
                    StartTime=value.StartTime,
                    EndTime=value.EndTime,
                    Monday=value.Monday,
                    Tuesday=value.Tuesday,
                    Wednesday=value.Wednesday,
                    Thursday=value.Thursday,
                    Friday=value.Friday,
                    Saturday=value.Saturday,
                    Sunday=value.Sunday,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", e);
            }
        }
    }
}
