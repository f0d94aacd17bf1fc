/*
 * Translates the five JobConfigPriority members to PriorityType and back. Each member is paired by
 * name with its lower-case counterpart, for example Immediate with immediate. Both overrides are
 * switches that ignore the service argument and end in a CommunicationTranslatorException when
 * nothing matches.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, PriorityType>
    {
        private const string NotDefined = "Not defined priority";

        /// <summary>
        /// The cases run alphabetically rather than by priority. Because each one is matched by
        /// name, neither their order nor the numeric values behind the members affects the result.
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
            }
            // Reached for a JobConfigPriority value outside the five cases.
            throw new CommunicationTranslatorException(NotDefined);
        }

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
            }
            // Same exception and message for an unlisted PriorityType.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
