/*
 * Translates job priority between Basics.Enumerations.JobConfigPriority and the service's
 * PriorityType. Each direction is a switch over the same five levels, Immediate, High, Medium, Low
 * and Idle, paired with their lower-case service names. Translating out and back therefore returns
 * the member that went in. A value with no case throws CommunicationTranslatorException instead of
 * being given a default priority.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

	public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<Basics.Enumerations.JobConfigPriority, PriorityType>
    {
        private const string NotDefined = "Not defined priority";

        protected override PriorityType BusinessToService(
            IEntityTranslatorService service, Basics.Enumerations.JobConfigPriority value)
        {
            switch (value)
            {
                case Basics.Enumerations.JobConfigPriority.Immediate:
                    return PriorityType.immediate;
                case Basics.Enumerations.JobConfigPriority.High:
                    return PriorityType.high;
                case Basics.Enumerations.JobConfigPriority.Medium:
                    return PriorityType.medium;
                case Basics.Enumerations.JobConfigPriority.Low:
                    return PriorityType.low;
                case Basics.Enumerations.JobConfigPriority.Idle:
                    return PriorityType.idle;
                // No level is assumed when the input matches none of the five. For example, an
                // undefined value cast to JobConfigPriority throws here.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.JobConfigPriority ServiceToBusiness(IEntityTranslatorService service,
            PriorityType value)
        {
            switch (value)
            {
                case PriorityType.immediate:
                    return Basics.Enumerations.JobConfigPriority.Immediate;
                case PriorityType.high:
                    return Basics.Enumerations.JobConfigPriority.High;
                case PriorityType.medium:
                    return Basics.Enumerations.JobConfigPriority.Medium;
                case PriorityType.low:
                    return Basics.Enumerations.JobConfigPriority.Low;
                case PriorityType.idle:
                    return Basics.Enumerations.JobConfigPriority.Idle;
                // The reverse direction is equally strict: an unlisted PriorityType value throws
                // with the same NotDefined message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
