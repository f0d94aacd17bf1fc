/*
 * Converts a job configuration between NhJobConfig and JobConfigType. GUIDs become strings and
 * nullable dates become value-plus-Specified pairs, as in the other translators. In addition, the
 * numeric JobType is reduced to a single IsTriggerValidatorJob flag going out and rebuilt from
 * that flag coming in, so any JobType other than 1 comes back as null. The details object is
 * delegated to the IEntityTranslatorService in both directions with no null guard, and the inbound
 * name is passed through OnTheFlyTranslator.CheckAndTranslate. Any failure becomes a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
    
    
    public class NhJobConfigTranslator : global::ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigType>
    {
        
        /// <summary>
        /// Outbound mapping: the entity's nullable ReadOnly becomes a plain bool, with null sent as
        /// false, and Name is assigned without passing through OnTheFlyTranslator.
        /// </summary>
        protected override global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigType BusinessToService(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig value)
        {
            try
            {
                bool isTriggerValidatorJob = false;
                // Only a JobType of 1 marks a trigger validator job; any other value, for example
                // 0, sends the flag as false.
                if (((value.JobType == 1)))
                {
                    isTriggerValidatorJob = true;
                }
                return new global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigType
                {
                    // The optional references Device, ChangeUser, CreateUser and
                    // ParentCharacteristicValue become null strings when absent. Missing dates go
                    // out as default(DateTime) with the matching Specified flag false.
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = (value.ChangeDate ?? default(global::System.DateTime)),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = (value.ChangeUser==null)?null:value.ChangeUser.ToString(),
                    CreateDate = (value.CreateDate ?? default(global::System.DateTime)),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = (value.CreateUser==null)?null:value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = (value.DeviceGuid==null)?null:value.DeviceGuid.ToString(),
                    JobConfigDetails = service.Translate<global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                    Name = value.Name,
                    IsTriggerValidatorJob = isTriggerValidatorJob,
                    ReadOnly = (value.ReadOnly ?? default(bool)),
                    ParentCharacteristicValue = (value.ParentCharacteristicValueGuid==null)?null:value.ParentCharacteristicValueGuid.ToString()
                };
            }
            catch (global::System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig)), exception);
            }
        }
        
        /// <summary>
        /// Inbound mapping: BaseUuid and CurrentUuid are required and must be valid GUID strings,
        /// or new Guid throws and the translation fails.
        /// </summary>
        protected override global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig ServiceToBusiness(global::ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigType value)
        {
            try
            {
                // JobType stays null unless the flag is true, so the inner conditional can only
                // yield 1 here. A JobType of 0, sent out as false, therefore comes back as null
                // and not as 0.
                int? jobType = default(int?);
                if ((value.IsTriggerValidatorJob == true))
                {
                    jobType = new global::System.Nullable<int>((value.IsTriggerValidatorJob ? 1 : 0));
                }
                // Device and ParentCharacteristicValue are optional; a job without them gets
                // null for the corresponding GUIDs.
                return new global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfig
                {
                    // ReadOnly is always set to a non-null value here, so a business null that
                    // went out as false returns as false.
                    Active = value.Active,
                    BaseUuid = new global::System.Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified ? new global::System.Nullable<System.DateTime>(value.ChangeDate) : default(global::System.Nullable<System.DateTime>)),
                    ChangeUser = (value.ChangeUser == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.ChangeUser)),
                    CreateDate = (value.CreateDateSpecified ? new global::System.Nullable<System.DateTime>(value.CreateDate) : default(global::System.Nullable<System.DateTime>)),
                    CreateUser = (value.CreateUser == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.CreateUser)),
                    CurrentUuid = new global::System.Guid(value.CurrentUuid),
                    DeviceGuid = (value.Device == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.Device)),
                    JobConfigDetailsObject = service.Translate<global::ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails>(value.JobConfigDetails),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    JobType = jobType,
                    ReadOnly = new global::System.Nullable<bool>(value.ReadOnly),
                    ParentCharacteristicValueGuid = (value.ParentCharacteristicValue == null) ? null : new global::System.Nullable<System.Guid>(new global::System.Guid(value.ParentCharacteristicValue))
                };
            }
            catch (global::System.Exception exception)
            {
                // Wraps any GUID parse error or nested-translation failure and names JobConfigType
                // as the type that could not be translated.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(global::ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930.JobConfigType)), exception);
            }
        }
    }
}
