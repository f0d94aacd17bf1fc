/*
 * Maps the link between a job configuration and a validator by converting both Guids to strings
 * and back and copying Active. Both directions rethrow any failure as
 * CommunicationTranslatorException and keep the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using System;

    public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
    {
        /// <summary>
        /// JobConfigGuid and ValidatorGuid are converted with ToString without a null check. This
        /// differs from the optional Guids in the job config translator, which write null.
        /// </summary>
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

        /// <summary>
        /// JobConfig and Validator must both parse as Guids. Null or malformed text throws inside
        /// the try and is wrapped, so no partial map is returned.
        /// </summary>
        protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
        {
            try
            {
                return new NhJobConfigValidatorMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid?(new Guid(value.JobConfig)),
                    ValidatorGuid = new Guid?(new Guid(value.Validator))
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigValidatorMapType)), e);
            }
        }
    }
}
