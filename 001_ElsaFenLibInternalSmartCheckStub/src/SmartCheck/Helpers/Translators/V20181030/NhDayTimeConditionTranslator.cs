/*
 * Copies a day-and-time condition field by field in both directions between NhDayTimeCondition and
 * DayTimeConditionType: the start and end times plus one flag per weekday. Nothing goes through
 * the translator service, and the two directions are exact mirrors of each other.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for NhDayTimeCondition.
    /// </summary>
    public class NhDayTimeConditionTranslator : EntityMapperTranslator<NhDayTimeCondition, DayTimeConditionType>
    {
        /// <inheritdoc />
        protected override DayTimeConditionType BusinessToService(IEntityTranslatorService service, NhDayTimeCondition value)
        {
            // A null value makes the first property read throw NullReferenceException inside this
            // try, and the catch below wraps it.
            try
            {
                // All nine members are assigned directly with no conversion, so each pair of
                // members must keep assignable types on both sides. A member added to the
                // condition has to be added to both initializers, or it is dropped in one
                // direction.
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
            catch (Exception ex)
            {
                // Wraps the failure with the source type's full name in the message and keeps the
                // original as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDayTimeCondition)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhDayTimeCondition ServiceToBusiness(IEntityTranslatorService service, DayTimeConditionType value)
        {
            try
            {
                // Mirror of the business-to-service initializer, so the same nine members come
                // back unchanged on a round trip.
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
            catch (Exception ex)
            {
                // Same wrapping as the other direction, here naming the service type as the
                // source.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DayTimeConditionType)}", ex);
            }
        }
    }
}
