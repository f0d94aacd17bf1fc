/*
 * Maps the business JobConfigPriority enumeration to and from the service PriorityType, pairing
 * five levels with their lower-case service counterparts: High, Idle, Immediate, Low and Medium.
 * The cases are listed alphabetically rather than by level. The two switches hold the same pairs,
 * so a round trip returns the member it started from. Any other value, in either direction, throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class JobConfigPriorityEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.JobConfigPriority, SmartCheckV20221117.PriorityType>
    {
        /// <summary>
        /// Both switches share this message, so it does not tell which side held the unmatched
        /// value.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        protected override PriorityType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.JobConfigPriority value)
        {
            switch (value)
            {
                case Basics.Enumerations.JobConfigPriority.High:
                    return PriorityType.high;
                case Basics.Enumerations.JobConfigPriority.Idle:
                    return PriorityType.idle;
                case Basics.Enumerations.JobConfigPriority.Immediate:
                    return PriorityType.immediate;
                case Basics.Enumerations.JobConfigPriority.Low:
                    return PriorityType.low;
                case Basics.Enumerations.JobConfigPriority.Medium:
                    return PriorityType.medium;
                // A business value outside the five cases ends here, such as an integer cast into
                // JobConfigPriority, and no default level is put in its place.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.JobConfigPriority ServiceToBusiness(IEntityTranslatorService service, PriorityType value)
        {
            switch (value)
            {
                case PriorityType.high:
                    return Basics.Enumerations.JobConfigPriority.High;
                case PriorityType.idle:
                    return Basics.Enumerations.JobConfigPriority.Idle;
                case PriorityType.immediate:
                    return Basics.Enumerations.JobConfigPriority.Immediate;
                case PriorityType.low:
                    return Basics.Enumerations.JobConfigPriority.Low;
                case PriorityType.medium:
                    return Basics.Enumerations.JobConfigPriority.Medium;
                default:
                    // The same rule applies to a service value that is none of the five items.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
