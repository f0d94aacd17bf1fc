/*
 * Maps the link between a job configuration and a validator in both directions. The Active flag is
 * copied unchanged, and the two Guid ends are written as strings on the wire side and parsed back
 * on the business side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap,
        JobConfigValidatorMapType>
    {
        /// <summary>
        /// The validator and job configuration Guids become default-format strings.
        /// </summary>
        protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service,
            NhJobConfigValidatorMap value)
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfigValidatorMap)}", e);
            }
        }

        /// <summary>
        /// Both JobConfig and Validator must hold parsable Guid text. If either is null or
        /// malformed, construction fails and the error is wrapped together with the wire type's
        /// name.
        /// </summary>
        protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service,
            JobConfigValidatorMapType value)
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigValidatorMapType)}", e);
            }
        }
    }
}
