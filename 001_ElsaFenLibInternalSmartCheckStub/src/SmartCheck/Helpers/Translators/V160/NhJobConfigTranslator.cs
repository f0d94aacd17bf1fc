/*
 * Translates a job configuration between the business entity and the V160 service type, carrying
 * audit fields, Guids as strings and the nested details through the translator service. The
 * business side holds the job kind as a nullable integer JobType, while the service side has only
 * the boolean IsTriggerValidatorJob. Each direction therefore derives one from the other before
 * building the target. Name passes through OnTheFlyTranslator.CheckAndTranslate on the way in and
 * is copied unchanged on the way out.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;

using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                // Only a JobType equal to the Validator value sets the flag. Any other value, or
                // no value, leaves it false.
                var isTriggerValidatorJob = false;
                if(value.JobType == (int)Basics.Enumerations.JobType.Validator)
                {
                    isTriggerValidatorJob = true;
                }

                // JobConfigDetailsObject goes to the service without a null check. A null ReadOnly
                // is sent as false, so the service side never sees it as unset.
                return new JobConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid == null ? null : value.DeviceGuid.ToString(),
                    JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    IsTriggerValidatorJob = isTriggerValidatorJob,
                    ReadOnly = value.ReadOnly ?? false,
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid == null ? null : value.ParentCharacteristicValueGuid.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfig)), ex);
            }
        }

        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                // JobType starts as null and is set only when the flag is true.
                int? jobConfig = null;

                if (value.IsTriggerValidatorJob)
                {
                    // Inside this branch the flag is already true, so the ternary picks Validator.
                    // A false flag leaves JobType null, so a Standard job read back from the
                    // service comes out with no JobType.
                    jobConfig = value.IsTriggerValidatorJob ? (int)Basics.Enumerations.JobType.Validator : (int)Basics.Enumerations.JobType.Standard;
                }

                return new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device == null ? (Guid?)null : new Guid(value.Device),
                    JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = jobConfig,
                    ReadOnly = value.ReadOnly,
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue == null ? (Guid?)null : new Guid(value.ParentCharacteristicValue),
        };
            }
            catch (Exception ex)
            {
                // Any Guid parse failure, including a null BaseUuid or CurrentUuid, ends here,
                // wrapped with the service type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigType)), ex);
            }
        }
    }
}
