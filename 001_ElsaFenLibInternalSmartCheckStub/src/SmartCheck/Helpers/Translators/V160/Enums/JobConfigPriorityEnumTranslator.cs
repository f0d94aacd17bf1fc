/*
 * Converts a job configuration priority between the business JobConfigPriority enum and the
 * service JobConfigDetailsXmlTypePriority enum. Both switches pair the same five levels, High,
 * Idle, Immediate, Low and Medium, with their lower-case service names, so a priority converted
 * out and back is unchanged. Any other value throws a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<Basics.Enumerations.JobConfigPriority, JobConfigDetailsXmlTypePriority>
    {

        private const string NotDefined = "Not defined priority";

        protected override JobConfigDetailsXmlTypePriority BusinessToService(IEntityTranslatorService service, Basics.Enumerations.JobConfigPriority value)
        {

            // The cases are listed alphabetically, not by urgency, because this switch only
            // renames members and does not order priorities; for example, Immediate becomes
            // immediate.
            switch (value)
            {
                case Basics.Enumerations.JobConfigPriority.High:
                    return JobConfigDetailsXmlTypePriority.high;
                case Basics.Enumerations.JobConfigPriority.Idle:
                    return JobConfigDetailsXmlTypePriority.idle;
                case Basics.Enumerations.JobConfigPriority.Immediate:
                    return JobConfigDetailsXmlTypePriority.immediate;
                case Basics.Enumerations.JobConfigPriority.Low:
                    return JobConfigDetailsXmlTypePriority.low;
                case Basics.Enumerations.JobConfigPriority.Medium:
                    return JobConfigDetailsXmlTypePriority.medium;
                // A business priority without a case, such as an integer cast outside the five
                // members, is rejected here instead of falling back to a default level.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.JobConfigPriority ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlTypePriority value)
        {
            // Mirror of BusinessToService; a level added to only one of the two switches would
            // throw when converted back.
            switch (value)
            {
                case JobConfigDetailsXmlTypePriority.high:
                    return Basics.Enumerations.JobConfigPriority.High;
                case JobConfigDetailsXmlTypePriority.idle:
                    return Basics.Enumerations.JobConfigPriority.Idle;
                case JobConfigDetailsXmlTypePriority.immediate:
                    return Basics.Enumerations.JobConfigPriority.Immediate;
                case JobConfigDetailsXmlTypePriority.low:
                    return Basics.Enumerations.JobConfigPriority.Low;
                case JobConfigDetailsXmlTypePriority.medium:
                    return Basics.Enumerations.JobConfigPriority.Medium;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
