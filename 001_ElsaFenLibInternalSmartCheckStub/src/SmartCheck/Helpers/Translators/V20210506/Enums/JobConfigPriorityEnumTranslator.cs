/*
 * Translates a job's priority between the business JobConfigPriority enumeration and the service
 * PriorityType in both directions, pairing High, Idle, Immediate, Low and Medium with their
 * lower-case service spellings. Any other value throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, SmartCheckV20210506.PriorityType>
    {
        private const string NotDefined = "Not defined priority";

        /// <summary>
        /// The cases are listed in alphabetical order and matched by value, so neither their order
        /// nor the numeric values of the enumerations affect the result; for example
        /// JobConfigPriority.Immediate returns PriorityType.immediate.
        /// </summary>
        protected override SmartCheckV20210506.PriorityType BusinessToService(IEntityTranslatorService service, JobConfigPriority value)
        {
            switch (value)
            {
                case JobConfigPriority.High:
                    return SmartCheckV20210506.PriorityType.high;

                case JobConfigPriority.Idle:
                    return SmartCheckV20210506.PriorityType.idle;

                case JobConfigPriority.Immediate:
                    return SmartCheckV20210506.PriorityType.immediate;

                case JobConfigPriority.Low:
                    return SmartCheckV20210506.PriorityType.low;

                case JobConfigPriority.Medium:
                    return SmartCheckV20210506.PriorityType.medium;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Reverses the same five pairs, so a priority translated to the service and back is
        /// unchanged. A service member without a case throws instead of mapping to a default
        /// priority such as medium.
        /// </summary>
        protected override JobConfigPriority ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.PriorityType value)
        {
            switch (value)
            {
                case SmartCheckV20210506.PriorityType.high:
                    return JobConfigPriority.High;

                case SmartCheckV20210506.PriorityType.idle:
                    return JobConfigPriority.Idle;

                case SmartCheckV20210506.PriorityType.immediate:
                    return JobConfigPriority.Immediate;

                case SmartCheckV20210506.PriorityType.low:
                    return JobConfigPriority.Low;

                case SmartCheckV20210506.PriorityType.medium:
                    return JobConfigPriority.Medium;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
