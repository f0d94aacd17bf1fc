/*
 * Converts the link between a job configuration and a validator. The business side holds two
 * Guids, the service side holds their string forms, and the Active flag is copied unchanged. Any
 * exception is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
	{
		protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service, NhJobConfigValidatorMap value)
		{
			try
			{
				return new JobConfigValidatorMapType
				{
					Active = value.Active,
					JobConfig = value.JobConfigGuid.ToString(),
					Validator = value.ValidatorGuid.ToString()
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfigValidatorMap)), e);
			}
		}

		protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
		{
			try
			{
				// JobConfig and Validator must both be valid GUID strings. Null or malformed text
				// throws, and the catch below wraps it.
				return new NhJobConfigValidatorMap
				{
					Active = value.Active,
					JobConfigGuid = new Guid(value.JobConfig),
					ValidatorGuid = new Guid(value.Validator)
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigValidatorMapType)), e);
			}
		}
	}
}
