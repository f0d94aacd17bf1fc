/*
 * Maps a job configuration between NhJobConfig and the service contract JobConfigType. Guid
 * identifiers travel as strings in the contract, nullable dates use a value plus a Specified flag,
 * and the nested details object is delegated to the translator service. Going out, Name is copied
 * unchanged; coming in, it passes through OnTheFlyTranslator.CheckAndTranslate first. Any failure,
 * including a malformed Guid string, is wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhJobConfigTranslator :
        EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                // Required Guids are written with ToString, while nullable Guids use ?. so that a
                // missing ChangeUser, CreateUser, Device or ParentCharacteristicValue stays null.
                // A null JobType is sent as 0 and a null ReadOnly as false, so neither of those
                // comes back as null after a round trip. JobConfigDetailsObject is translated with
                // no null check.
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
                    ReadOnly = value.ReadOnly ?? false,
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhJobConfig)), e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid must hold valid Guid strings. A null or malformed value
        /// throws, and the exception is wrapped below. A null ChangeUser, CreateUser, Device or
        /// ParentCharacteristicValue gives a null Guid instead.
        /// </summary>
        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                // Dates are read through their Specified flags, but the user, device and parent
                // references are checked only for null on the string. Any non-null string in those
                // fields must therefore parse as a Guid.
                return new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified == false ? default(DateTime?) : value.ChangeDate,
                    ChangeUser = value.ChangeUser == null ? default(Guid?) : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified == false ? default(DateTime?) : value.CreateDate,
                    CreateUser = value.CreateUser == null ? default(Guid?) : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device == null ? default(Guid?) : new Guid(value.Device),
                    JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = (int?)value.JobType,
                    ReadOnly = value.ReadOnly,
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue == null ? default(Guid?) : new Guid(value.ParentCharacteristicValue)
                };
            }
            catch (Exception e)
            {
                // The caught exception becomes the inner exception, so a FormatException from a
                // bad Guid string can still be reached through it.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(JobConfigType)), e);
            }
        }
    }
}
