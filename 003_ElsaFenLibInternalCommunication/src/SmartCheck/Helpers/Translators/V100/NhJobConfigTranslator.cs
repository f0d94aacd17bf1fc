/*
 * Converts a job configuration, in both directions, between the business entity and its SmartCheck
 * V100 service type. Identifiers and optional references travel as strings, nullable dates as a
 * value plus a Specified flag, and the job details through the IEntityTranslatorService passed in.
 * On the way in the name also goes through OnTheFlyTranslator.CheckAndTranslate, while on the way
 * out it is copied unchanged. Every failure is rethrown as a CommunicationTranslatorException
 * naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhJobConfigTranslator : EntityMapperTranslator<NhJobConfig, JobConfigType>
    {
        protected override JobConfigType BusinessToService(IEntityTranslatorService service, NhJobConfig value)
        {
            try
            {
                // Unlike the input configuration, the job details go to the service with no null
                // check of their own, so the service receives JobConfigDetailsObject even when it
                // is null. A null DeviceGuid, ChangeUser or CreateUser goes out as null.
                var result = new JobConfigType()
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
                };

                return result;
            }
            catch (Exception ex)
            {
                // The original exception, whether it comes from the details translation or from
                // the entity's properties, is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhJobConfig)}", ex);
            }
        }

        protected override NhJobConfig ServiceToBusiness(IEntityTranslatorService service, JobConfigType value)
        {
            try
            {
                // Identifier strings are parsed with the Guid constructor, so a null or malformed
                // BaseUuid or CurrentUuid, or a malformed Device, throws and ends up wrapped below;
                // like the user fields, a null Device gives null.
                var result = new NhJobConfig()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new DateTime?(value.ChangeDate) : null,
                    ChangeUser = value.ChangeUser == null ? null : new Guid?(new Guid(value.ChangeUser)),
                    CreateDate = value.CreateDateSpecified ? new DateTime?(value.CreateDate) : null,
                    CreateUser = value.CreateUser == null ? null : new Guid?(new Guid(value.CreateUser)),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device == null ? null : new Guid?(new Guid(value.Device)),
                    JobConfigDetailsObject = service.Translate<NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                };
                return result;
            }
            catch (Exception ex)
            {
                // The message names JobConfigType, the incoming type, so it tells the two
                // directions apart.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(JobConfigType)}", ex);
            }
        }
    }
}
