/*
 * Translates job priorities between the business JobConfigPriority enum and the service
 * PriorityType enum. Both switches list the same five pairs: High with high, Idle with idle,
 * Immediate with immediate, Low with low, and Medium with medium. The mapping is one-to-one, so a
 * value translated one way and back is unchanged. The cases are listed alphabetically rather than
 * by urgency, and their order has no effect on the result. Any unlisted value throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class JobConfigPriorityEnumTranslator :
        EntityMapperTranslator<JobConfigPriority, SmartCheckV20160713.PriorityType>
    {
        #region Error constants .....................................................
        /// <summary>
        /// Both switches share this message, so the exception does not tell which direction met the
        /// unknown priority.
        /// </summary>
        private const string NotDefined = "Not defined priority";
        #endregion

        protected override SmartCheckV20160713.PriorityType BusinessToService(IEntityTranslatorService service,
                                                                              JobConfigPriority value)
        {
            switch (value)
            {
                case JobConfigPriority.High:
                    return SmartCheckV20160713.PriorityType.high;
                case JobConfigPriority.Idle:
                    return SmartCheckV20160713.PriorityType.idle;
                case JobConfigPriority.Immediate:
                    return SmartCheckV20160713.PriorityType.immediate;
                case JobConfigPriority.Low:
                    return SmartCheckV20160713.PriorityType.low;
                case JobConfigPriority.Medium:
                    return SmartCheckV20160713.PriorityType.medium;
                default:
                    // For example, a JobConfigPriority cast from an integer that matches none of
                    // the five members is rejected here rather than sent with some default
                    // priority.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override JobConfigPriority ServiceToBusiness(IEntityTranslatorService service,
                                                               SmartCheckV20160713.PriorityType value)
        {
            switch (value)
            {
                case SmartCheckV20160713.PriorityType.high:
                    return JobConfigPriority.High;
                case SmartCheckV20160713.PriorityType.idle:
                    return JobConfigPriority.Idle;
                case SmartCheckV20160713.PriorityType.immediate:
                    return JobConfigPriority.Immediate;
                case SmartCheckV20160713.PriorityType.low:
                    return JobConfigPriority.Low;
                case SmartCheckV20160713.PriorityType.medium:
                    return JobConfigPriority.Medium;
                default:
                    // Service values follow the same rule, so keep both switches in step when
                    // either enum gains a member.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
