/*
 * Translates the association between a job configuration and a validator. Its two Guid references
 * become strings for the service type and are parsed back for the business entity, while Active is
 * copied unchanged.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
    {
        /// <summary>
        /// Each reference is written with ToString, and the reverse method's Guid constructor reads
        /// that string form back to the same value.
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigValidatorMap)}", ex);
            }
        }

        /// <summary>
        /// A null or malformed JobConfig or Validator string throws inside the try. The caller then
        /// sees only a CommunicationTranslatorException naming JobConfigValidatorMapType, with the
        /// parsing error as its inner exception.
        /// </summary>
        protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
        {
            try
            {
                return new NhJobConfigValidatorMap
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    ValidatorGuid = new Guid(value.Validator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigValidatorMapType)}", ex);
            }
        }
    }
}
