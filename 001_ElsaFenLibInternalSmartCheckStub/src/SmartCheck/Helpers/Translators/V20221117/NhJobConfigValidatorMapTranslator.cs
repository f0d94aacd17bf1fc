/*
 * Translates the link between a job configuration and a validator, converting between
 * NhJobConfigValidatorMap and JobConfigValidatorMapType. Going out, both Guids become strings;
 * coming in, they are parsed back. Active is copied in either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhJobConfigValidatorMapTranslator :
        EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
    {
        protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service, NhJobConfigValidatorMap value)
        {
            try
            {
                // Neither Guid is nullable on the business side, so both strings are filled every
                // time, in the hyphenated 36-character format.
                return new JobConfigValidatorMapType()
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
                // JobConfig and Validator must both hold Guid strings. A null or malformed one
                // throws inside the try, and the call then fails with
                // CommunicationTranslatorException carrying the original error.
                return new NhJobConfigValidatorMap()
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
