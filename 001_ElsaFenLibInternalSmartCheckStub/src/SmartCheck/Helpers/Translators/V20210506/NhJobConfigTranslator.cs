/*
 * Maps a job configuration between NhJobConfig and the service type JobConfigType. Guids travel as
 * strings: ToString on the way out and the Guid string constructor on the way in. A malformed or
 * null required id, such as BaseUuid or CurrentUuid, therefore throws and is rewrapped as
 * CommunicationTranslatorException. Optional dates use a value plus a Specified flag, optional ids
 * use null strings, and the nested details are translated through the service as
 * JobConfigDetailsXmlType or NhJobConfigDetails.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    #region NhJobConfigTranslator

    public class NhJobConfigTranslator
    : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        #region Methods

        /// <summary>
        /// A null ChangeDate or CreateDate is sent as default(DateTime), which is
        /// DateTime.MinValue, with its Specified flag false.
        /// </summary>
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                // A null JobType is sent as 0 and cast to ushort, so values outside 0 to 65535 do
                // not arrive unchanged. A null ReadOnly is sent as false, which looks the same as
                // an explicit false.
                return new JobConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser != null ? value.ChangeUser.ToString() : null,
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser != null ? value.CreateUser.ToString() : null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid != null ? value.DeviceGuid.ToString() : null,
                    JobConfigDetails = service.Translate<JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    JobType = (ushort)(value.JobType ?? default(int)),
                    ReadOnly = value.ReadOnly.HasValue ? value.ReadOnly.GetValueOrDefault() : false,
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid != null
                        ? value.ParentCharacteristicValueGuid.ToString() : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfig)}", ex);
            }
        }

        /// <summary>
        /// JobType and ReadOnly always come back non-null, so an entity with either left null does
        /// not round-trip. For example, ReadOnly null goes out as false and returns as false.
        /// </summary>
        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            // Name is passed through OnTheFlyTranslator.CheckAndTranslate only in this direction;
            // BusinessToService copies it unchanged.
            try
            {
                // A missing Device or ParentCharacteristicValue comes back as a null Guid.
                NhJobConfig entity = new NhJobConfig()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? (Guid?)new Guid(value.Device) : null,
                    JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = (int?)value.JobType,
                    ReadOnly = new bool?(value.ReadOnly),
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue != null
                        ? (Guid?)new Guid(value.ParentCharacteristicValue) : null
                };

                // An exception from Guid parsing or from the nested details translation lands in
                // the catch below and is wrapped with the service type's name.
                return entity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigType)}", ex);
            }
        }

        #endregion
    }

    #endregion
}
