/*
 * Converts a job configuration between the business entity NhJobConfig and the wire type
 * JobConfigType. Guids travel as strings, and optional dates travel as a value plus a Specified
 * flag. The nested details object is translated by the service in each direction. Either direction
 * wraps any failure in CommunicationTranslatorException with the original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        /// <summary>
        /// BaseUuid and CurrentUuid are always written as strings. The optional Guids (ChangeUser,
        /// CreateUser, Device, ParentCharacteristicValue) become null strings when absent. A
        /// missing ChangeDate or CreateDate is sent as the default DateTime with its Specified flag
        /// false.
        /// </summary>
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                // A null JobType is sent as 0 and narrowed to ushort, and a null ReadOnly is sent
                // as false, so neither keeps its null on the wire.
                return new JobConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    JobType = (ushort) (value.JobType ?? default(int)),
                    ReadOnly = value.ReadOnly ?? false,
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfig)}", e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are required here: a null or unparsable string makes the Guid
        /// constructor throw, and the catch below wraps that exception. Name passes through
        /// OnTheFlyTranslator.CheckAndTranslate only in this direction. JobType is widened back to
        /// int.
        /// </summary>
        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                // A malformed Device or ParentCharacteristicValue ends in the wrapped exception
                // below. Device, ParentCharacteristicValue, ChangeUser and CreateUser may be absent.
                return new NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : default(Guid?),
                    JobConfigDetailsObject =
                        service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = (int) value.JobType,
                    ReadOnly = value.ReadOnly,
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue != null
                        ? new Guid(value.ParentCharacteristicValue)
                        : default(Guid?)
                };
            }
            catch (Exception e)
            {
                // The message names the wire type so that incoming failures can be told apart from
                // outgoing ones.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigType)}", e);
            }
        }
    }
}
