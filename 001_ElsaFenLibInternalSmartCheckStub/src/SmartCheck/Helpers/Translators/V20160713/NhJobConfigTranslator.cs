/*
 * Converts job configurations between the business entity and the service type, in both
 * directions. Scalar fields are copied as they are. Identifiers are turned into strings and parsed
 * back as GUIDs. Nullable dates travel as a value plus a Specified flag. The nested details object
 * is handed to the passed-in translator service for its own conversion. Any failure on either path
 * is rethrown as a CommunicationTranslatorException that names the source type and keeps the cause
 * as the inner exception.
 */
using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.NhJobConfig" /> into service entities
    ///     <see
    ///         cref="DS.JobConfigType" />
    ///     .
    /// </summary>
    public class NhJobConfigTranslator : DT.EntityMapperTranslator<DC.NhJobConfig, DS.JobConfigType>
    {
        /// <inheritdoc />
        protected override DS.JobConfigType BusinessToService(DL.IEntityTranslatorService service, DC.NhJobConfig value)
        {
            try
            {
                // The service type has only a boolean where the business entity has a nullable job
                // type. Only a JobType of 1 sets the flag, so null, 0 or any other number all
                // become false.
                var isTriggerValidatorJob = false;

                if (value.JobType != null)
                {
                    if (value.JobType == 1)
                    {
                        isTriggerValidatorJob = true;
                    }
                }

                // A null ChangeDate or CreateDate is sent as DateTime.MinValue with its Specified
                // flag false, so a reader can tell it apart from a real date. A null ReadOnly is
                // sent as false.
                return new DS.JobConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid == null ? null : value.DeviceGuid.ToString(),
                    JobConfigDetails = service.Translate<DS.JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    IsTriggerValidatorJob = isTriggerValidatorJob,
                    ReadOnly = value.ReadOnly ?? false,
                    ParentCharacteristicValue = value.ParentCharacteristicValueGuid == null ? null : value.ParentCharacteristicValueGuid.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.NhJobConfig)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.NhJobConfig ServiceToBusiness(DL.IEntityTranslatorService service, DS.JobConfigType value)
        {
            // Both UUID strings must be well-formed GUIDs. A null or malformed one makes new Guid
            // throw, and the catch below rewraps the error. Each date is taken only when its
            // Specified flag is set and otherwise becomes null.
            try
            {
                // jobType stays null unless the flag is true, and then it becomes 1. So false
                // comes back as null rather than 0, and a round trip keeps only whether the job
                // type was 1.
                int? jobType = null;

                if (value.IsTriggerValidatorJob)
                {
                    jobType = value.IsTriggerValidatorJob ? 1 : 0;
                }

                // The device, user and parent fields may be null.
                return new DC.NhJobConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?) value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?) null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?) value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? (Guid?) null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device == null ? (Guid?) null : new Guid(value.Device),
                    JobConfigDetailsObject = service.Translate<DC.Details.Job.NhJobConfigDetails>(value.JobConfigDetails),
                    Name = value.Name.CheckAndTranslate(),
                    JobType = jobType,
                    ReadOnly = value.ReadOnly,
                    ParentCharacteristicValueGuid = value.ParentCharacteristicValue == null ? (Guid?) null : new Guid(value.ParentCharacteristicValue)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.JobConfigType)), ex);
            }
        }
    }
}
