/*
 * Maps job priority between the business JobConfigPriority enum and the service PriorityType enum,
 * covering five levels in each direction: Immediate, High, Medium, Low and Idle. Each switch pairs
 * members by name, with lowercase service members, and uses the same pairing both ways. Neither
 * method keeps state, so they can be called in any order.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, PriorityType>
    {
        private const string NotDefined = "Not defined priority";

        protected override PriorityType BusinessToService(IEntityTranslatorService service, JobConfigPriority value)
        {
            switch (value)
            {
                // Cases are in alphabetical order, not priority order. The switch matches by
                // member, so the order of the cases does not affect the result.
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
                    // A value not listed here, such as a cast integer outside the enum, throws
                    // instead of being mapped to a default level like Medium.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Inverse of BusinessToService; for example, PriorityType.idle comes back as
        /// JobConfigPriority.Idle.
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
