/*
 * Converts job priority between the business enum JobConfigPriority and the service enum
 * PriorityType. Each method is a switch over five levels, Immediate, High, Medium, Low and Idle,
 * and pairs each level with the lowercase service member of the same word. The two switches are
 * inverses of each other. Any value outside the five throws CommunicationTranslatorException
 * rather than falling back to a default priority.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
	public class JobConfigPriorityEnumTranslator : EntityMapperTranslator<JobConfigPriority, PriorityType>
	{
		private const string NotDefined = "Not defined priority";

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
		/// Example: PriorityType.idle from the service returns JobConfigPriority.Idle. A numeric
		/// value with no PriorityType member reaches the default and throws.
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
