/*
 * Copies a day-and-time condition, made of a start time, an end time and one member for each
 * weekday, between the business form NhDayTimeCondition and the service XML form
 * DayTimeConditionType. No nested translator is needed, so the service argument is never read in
 * either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The XML/Business translator for wcf.
    /// </summary>
    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <summary>
        /// Translate a business object to a xml type.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The NH day time condition.</param>
        /// <returns>The XML object</returns>
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
            // A null value fails on its first member read and reaches the catch as a
            // NullReferenceException. This keeps failures in the same wrapped form that the other
            // translators use.
            try
            {
                // Values pass through unchanged. An end time earlier than the start time, or a
                // condition with no weekday selected, leaves this method exactly as it came in.
                var constructed = new DayTimeConditionType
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
                return constructed;
            }
            catch (Exception ex)
            {
                // Wraps any failure with the original as the inner exception and names
                // NhDayTimeCondition, the input type of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDayTimeCondition)), ex);
            }
        }

        /// <summary>
        /// Translate a xml type to a business object.
        /// </summary>
        /// <param name="service">The service provider for retrieving other translators.</param>
        /// <param name="value">The xml day time condition.</param>
        /// <returns>The business object</returns>
        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
        {
            try
            {
                // Mirrors the copy above member for member, covering the same nine members in the
                // same order.
                var constructed = new NhDayTimeCondition
                                       {
                                           StartTime = value.StartTime, 
                                           EndTime = value.EndTime,
                                           Monday = value.Monday,
                                           Tuesday = value.Tuesday,
                                           Wednesday = value.Wednesday,
                                           Thursday = value.Thursday,
                                           Friday =  value.Friday,
                                           Saturday = value.Saturday,
                                           Sunday = value.Sunday
                                       };
                return constructed;
            }
            catch (Exception ex)
            {
                // Names DayTimeConditionType, the input of this direction, so the message shows
                // which way the copy failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DayTimeConditionType)), ex);
            }
        }
    }
}
