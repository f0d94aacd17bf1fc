/*
 * Maps a job configuration between its business entity and the service type, turning Guid
 * identifiers into strings and back and carrying optional dates as a value plus a Specified flag.
 * The nested details object is handed to the translator service. Both directions wrap any failure
 * in a CommunicationTranslatorException that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        /// <summary>
        /// Nullable identifiers such as ChangeUser or DeviceGuid stay null through the ?. operator
        /// instead of becoming strings. A null JobType is sent as 0 and a null ReadOnly as its
        /// default value. Neither has a presence flag, so after a round trip they come back as
        /// those defaults rather than as null.
        /// </summary>
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                return new JobConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    JobType = (ushort)(value.JobType ?? default),
                    ReadOnly = value.ReadOnly ?? default,
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfig)}", ex);
            }
        }

        /// <summary>
        /// Dates come back as null when their Specified flag is false, and the service JobType is
        /// widened to int. The details object is translated by the service while the entity is
        /// built, so a failure there aborts the whole conversion and is wrapped below like a Guid
        /// parsing error.
        /// </summary>
        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                // ChangeUser, CreateUser, Device and ParentCharacteristicValue may be absent and
                // then stay null. BaseUuid and CurrentUuid are always parsed, so a null
                // or malformed string throws and is reported below.
                return new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null,
                    ChangeUser = value.ChangeUser is not null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null,
                    CreateUser = value.CreateUser is not null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device is not null ? new Guid(value.Device) : default(Guid?),
                    JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = value.Name.CheckAndTranslate(),
                    JobType = (int)value.JobType,
                    ReadOnly = value.ReadOnly,
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue is not null ? new Guid(value.ParentCharacteristicValue) : default(Guid?)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigType)}", ex);
            }
        }
    }
}
