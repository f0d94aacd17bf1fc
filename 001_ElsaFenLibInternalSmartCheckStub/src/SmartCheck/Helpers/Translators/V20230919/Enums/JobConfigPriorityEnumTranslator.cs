/*
 * Translates job priorities between the library's JobConfigPriority enumeration and the
 * SmartCheckV20230919 PriorityType enumeration. The EntityMapperTranslator base is specialised
 * with one override per direction. Each override is a switch over five pairs (immediate, high,
 * medium, low and idle) whose names differ only in capitalisation. Cases match by member, not by
 * underlying number, so the two enums can order or number their members differently without
 * changing the result. Unmapped values throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<Basics.Enumerations.JobConfigPriority,
                                                                 SmartCheckStub.SmartCheckV20230919.PriorityType>
    {
        /// <summary>
        /// Message for the exception that both switches throw.
        /// </summary>
        private const string NotDefined = "Not defined priority";

        protected override Basics.Enumerations.JobConfigPriority ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckStub.SmartCheckV20230919.PriorityType value)
        {
            // Service to library; for example, PriorityType.medium becomes
            // JobConfigPriority.Medium. The order of the cases has no effect, since each case
            // matches exactly one member.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.PriorityType.high:
                    return ElsaFen.LibInternal.Basics.Enumerations.JobConfigPriority.High;

                case SmartCheckStub.SmartCheckV20230919.PriorityType.idle:
                    return ElsaFen.LibInternal.Basics.Enumerations.JobConfigPriority.Idle;

                case SmartCheckStub.SmartCheckV20230919.PriorityType.immediate:
                    return ElsaFen.LibInternal.Basics.Enumerations.JobConfigPriority.Immediate;

                case SmartCheckStub.SmartCheckV20230919.PriorityType.low:
                    return ElsaFen.LibInternal.Basics.Enumerations.JobConfigPriority.Low;

                case SmartCheckStub.SmartCheckV20230919.PriorityType.medium:
                    return ElsaFen.LibInternal.Basics.Enumerations.JobConfigPriority.Medium;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override PriorityType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, 
                                                        Basics.Enumerations.JobConfigPriority value)
        {
            // Library to service, the inverse of ServiceToBusiness, so all five priorities survive
            // a round trip. Any other value, such as an out-of-range integer cast to
            // JobConfigPriority, throws instead of being mapped to a default priority.
            switch (value)
            {
                case Basics.Enumerations.JobConfigPriority.High:
                    return SmartCheckV20230919.PriorityType.high;

                case Basics.Enumerations.JobConfigPriority.Idle:
                    return SmartCheckV20230919.PriorityType.idle;

                case Basics.Enumerations.JobConfigPriority.Immediate:
                    return SmartCheckV20230919.PriorityType.immediate;

                case Basics.Enumerations.JobConfigPriority.Low:
                    return SmartCheckV20230919.PriorityType.low;

                case Basics.Enumerations.JobConfigPriority.Medium:
                    return SmartCheckV20230919.PriorityType.medium;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
