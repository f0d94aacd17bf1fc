/*
 * Converts job-config-to-validator link records between the business entity and the SmartCheck
 * V100 service type. Both linked GUIDs are written out as strings and parsed back in. A failure in
 * either direction, including a null input, which throws on the first property read, is wrapped in
 * a CommunicationTranslatorException whose message names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhJobConfigValidatorMapTranslator : EntityMapperTranslator<NhJobConfigValidatorMap, JobConfigValidatorMapType>
    {
        protected override JobConfigValidatorMapType BusinessToService(IEntityTranslatorService service, NhJobConfigValidatorMap value)
        {
            try
            {
                // Only the two GUIDs and the Active flag cross over; this link type carries no
                // audit dates or users.
                return new JobConfigValidatorMapType()
                {
                    Active = value.Active,
                    JobConfig = value.JobConfigGuid.ToString(),
                    Validator = value.ValidatorGuid.ToString()
                };

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhJobConfigValidatorMap)}", ex);
            }
        }

        protected override NhJobConfigValidatorMap ServiceToBusiness(IEntityTranslatorService service, JobConfigValidatorMapType value)
        {
            try
            {
                // Neither reference is null-checked. An incoming record that lacks JobConfig or
                // Validator, or carries a string that is not a GUID, fails in the Guid constructor
                // and is reported through the catch below with the parse error as inner exception.
                return new NhJobConfigValidatorMap()
                {
                    Active = value.Active,
                    JobConfigGuid = new Guid(value.JobConfig),
                    ValidatorGuid = new Guid(value.Validator)
                };

            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(JobConfigValidatorMapType)}", ex);
            }
        }
    }
}
