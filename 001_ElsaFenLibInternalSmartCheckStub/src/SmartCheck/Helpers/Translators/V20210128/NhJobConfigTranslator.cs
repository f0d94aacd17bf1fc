/*
 * Maps a job configuration between NhJobConfig and JobConfigType. Guids travel as strings, and
 * optional dates travel as a value plus a Specified flag. The nested details object is translated
 * through the service passed in. A failure in either direction is wrapped in
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
    using System;

    public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                // Required Guids are always written with ToString. Optional ones are written only
                // when they have a value and become a null string otherwise. JobType falls back to
                // 0 and is cast to ushort, so in an unchecked context a value above 65535 wraps:
                // 70000 is sent as 4464. ReadOnly falls back to false, and no Specified flag is
                // set for it.
                return new JobConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate??default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate??default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    JobType = (ushort)(value.JobType ?? default(int)),
                    ReadOnly = value.ReadOnly ?? default(bool),
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfig)), e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are parsed unconditionally, so a null or malformed value for
        /// either one fails the whole translation. JobType is widened from the sent ushort to int,
        /// which loses nothing.
        /// </summary>
        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                // Device, ParentCharacteristicValue, ChangeUser and CreateUser are parsed only
                // when present. A malformed string throws, and the exception is wrapped below.
                // ReadOnly and JobType always come back non-null, even
                // if they were null when sent.
                return new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser != null ? new Guid?(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser != null ? new Guid?(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid?(new Guid(value.Device)) : null,
                    JobConfigDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = new int?((int)value.JobType),
                    ReadOnly = new bool?(value.ReadOnly),
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue != null ? new Guid?(new Guid(value.ParentCharacteristicValue)) : null
                };
            }
            catch (Exception e)
            {
                // The inner exception is kept, so the actual parse error or nested translation
                // error stays available to callers.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigType)), e);
            }
        }
    }
}
