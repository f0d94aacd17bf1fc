/*
 * Maps job configuration priority between the business enumeration and the service enumeration,
 * which uses lower-case member names. Both methods pair the five levels (Immediate, High, Medium,
 * Low and Idle) one to one in a switch. Both throw a CommunicationTranslatorException for anything
 * else, so an unknown priority is never silently replaced by another.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, PriorityType>
    {
        private const string NotDefined = "Not defined priority";

        /// <summary>
        /// Cases are matched by member name rather than by numeric value, so the order of members
        /// in either enumeration does not affect the result; for example Medium returns medium.
        /// </summary>
        protected override PriorityType BusinessToService(IEntityTranslatorService service, JobConfigPriority value)
        {
            switch (value)
            {
                case JobConfigPriority.High:
                    return PriorityType.high;
                case JobConfigPriority.Idle:
                    return PriorityType.idle;
                case JobConfigPriority.Immediate:
                    return PriorityType.immediate;
                case JobConfigPriority.Low:
                    return PriorityType.low;
                case JobConfigPriority.Medium:
                    return PriorityType.medium;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// As in the other direction, the service argument is ignored and only the switch on value
        /// decides the result.
        /// </summary>
        protected override JobConfigPriority ServiceToBusiness(IEntityTranslatorService service, PriorityType value)
        {
            switch (value)
            {
                case PriorityType.high:
                    return JobConfigPriority.High;
                case PriorityType.idle:
                    return JobConfigPriority.Idle;
                case PriorityType.immediate:
                    return JobConfigPriority.Immediate;
                case PriorityType.low:
                    return JobConfigPriority.Low;
                case PriorityType.medium:
                    return JobConfigPriority.Medium;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
