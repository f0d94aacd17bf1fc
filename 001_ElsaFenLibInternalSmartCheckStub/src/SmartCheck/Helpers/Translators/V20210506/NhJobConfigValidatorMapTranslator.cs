/*
 * Maps the link between a job configuration and a validator, NhJobConfigValidatorMap, to and from
 * JobConfigValidatorMapType. The two ids are written as Guid strings and parsed back with the Guid
 * constructor, and the Active flag is copied as it is. The service is not used, and any exception
 * is wrapped in CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhJobConfigValidatorMapTranslator

    public class NhJobConfigValidatorMapTranslator
    : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
    {
        #region Methods

        protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service, NhJobConfigValidatorMap value)
        {
            try
            {
                // JobConfig and Validator are written with ToString in the default hyphenated
                // form, the same form ServiceToBusiness parses back.
                return new JobConfigValidatorMapType()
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

        protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
        {
            try
            {
                // Each id string must parse as a Guid. A null or malformed JobConfig or Validator
                // throws inside the try, so the caller gets a CommunicationTranslatorException
                // instead of a map with a missing id.
                return new NhJobConfigValidatorMap()
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid?(new Guid(value.JobConfig)),
                    ValidatorGuid = new Guid?(new Guid(value.Validator))
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigValidatorMapType)}", ex);
            }
        }

        #endregion
    }

    #endregion
}
