/*
 * Converts job priority levels between the business enumeration JobConfigPriority and the
 * SmartCheck V100 JobConfigDetailsXmlTypePriority. BusinessToService and ServiceToBusiness are
 * mirrored five-case switches over High, Idle, Immediate, Low and Medium. Any value outside those
 * throws CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="JobConfigPriority"/> enumeration translator
    /// </summary>
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, JobConfigDetailsXmlTypePriority>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined priority";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="JobConfigPriority"/> to <see cref="JobConfigDetailsXmlTypePriority"/>
        /// </summary>
        protected override JobConfigDetailsXmlTypePriority BusinessToService(IEntityTranslatorService service, JobConfigPriority value)
        {
            // The cases are listed alphabetically, and because each one returns at once, their
            // order has no effect. Each business name maps to its all lower-case service form, for
            // example Immediate to immediate.
            switch (value)
            {
                case JobConfigPriority.High:
                    return JobConfigDetailsXmlTypePriority.high;
                case JobConfigPriority.Idle:
                    return JobConfigDetailsXmlTypePriority.idle;
                case JobConfigPriority.Immediate:
                    return JobConfigDetailsXmlTypePriority.immediate;
                case JobConfigPriority.Low:
                    return JobConfigDetailsXmlTypePriority.low;
                case JobConfigPriority.Medium:
                    return JobConfigDetailsXmlTypePriority.medium;
                // A value without a case, such as an out-of-range integer cast to
                // JobConfigPriority, is not mapped to a default priority; the translation fails
                // with the NotDefined message.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="JobConfigDetailsXmlTypePriority"/> to <see cref="JobConfigPriority"/>
        /// </summary>
        protected override JobConfigPriority ServiceToBusiness(IEntityTranslatorService service, JobConfigDetailsXmlTypePriority value)
        {
            // Inverse mapping from the lower-case service names back to the business members, so a
            // round trip such as Medium to medium to Medium returns the starting value.
            switch (value)
            {
                case JobConfigDetailsXmlTypePriority.high:
                    return JobConfigPriority.High;
                case JobConfigDetailsXmlTypePriority.idle:
                    return JobConfigPriority.Idle;
                case JobConfigDetailsXmlTypePriority.immediate:
                    return JobConfigPriority.Immediate;
                case JobConfigDetailsXmlTypePriority.low:
                    return JobConfigPriority.Low;
                case JobConfigDetailsXmlTypePriority.medium:
                    return JobConfigPriority.Medium;
                // Same failure path and message as the outgoing direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
