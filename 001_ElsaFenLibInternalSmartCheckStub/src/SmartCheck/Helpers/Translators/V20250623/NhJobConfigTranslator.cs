/*
 * Converts job configuration records between the business entity and the SmartCheck service type.
 * It turns GUIDs into strings, nullable dates into value-plus-Specified pairs, and the nested
 * details into their other form through the shared translation service. JobType, ReadOnly and
 * Enabled are nullable on the business side but are sent as plain values. A null among them
 * therefore goes out as zero or false and comes back as that value rather than as null. Each
 * direction wraps failures in a CommunicationTranslatorException naming its source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;

public class NhJobConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhJobConfig, SmartCheckStub.SmartCheckV20250623.JobConfigType>
{
    protected override SmartCheckV20250623.JobConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhJobConfig value)
    {
        try {
            // JobType is cast from int to ushort, and a null becomes 0. A value such as 3 maps to
            // 3 and back, but the round trip is exact only for values from 0 to 65535.
            // JobConfigDetailsObject is passed to the service with no null check.
            return new SmartCheckV20250623.JobConfigType {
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
                        JobConfigDetails = service.Translate<SmartCheckStub.SmartCheckV20250623.JobConfigDetailsXmlType>(value.JobConfigDetailsObject),
                        Name = value.Name,
                        JobType = ((ushort)(value.JobType ?? default)),
                        ReadOnly = value.ReadOnly ?? default,
                        Enabled = value.Enabled ?? default,
                        ParentCharacteristicValue = value.ParentCharacteristicValueGuid?.ToString(),
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhJobConfig)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.NhJobConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.JobConfigType value)
    {
        // BaseUuid and CurrentUuid are parsed unconditionally, so a null or malformed string
        // throws, and the catch below wraps it. Name passes through
        // OnTheFlyTranslator.CheckAndTranslate before it is stored, while BusinessToService copies
        // Name unchanged.
        try {
            // Device and ParentCharacteristicValue are parsed only when present; the outgoing side
            // sends null for a missing GUID, which maps back to a null GUID here.
            return new NhBusinessEntities.BusinessEntities.NhJobConfig {
                        Active = value.Active,
                        BaseUuid = new System.Guid(value.BaseUuid),
                        ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(System.DateTime?),
                        ChangeUser = value.ChangeUser != default(String) ? new System.Guid(value.ChangeUser) : default(System.Guid?),
                        CreateDate = value.CreateDateSpecified ? value.CreateDate : default(System.DateTime?),
                        CreateUser = value.CreateUser != default(String) ? new System.Guid(value.CreateUser) : default(System.Guid?),
                        CurrentUuid = new System.Guid(value.CurrentUuid),
                        DeviceGuid = value.Device != default(String) ? new System.Guid(value.Device) : default(System.Guid?),
                        JobConfigDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails>(value.JobConfigDetails),
                        Name = Tools.EntityTranslator.Helpers.OnTheFlyTranslator.CheckAndTranslate(value.Name),
                        JobType = ((int)(value.JobType)),
                        ReadOnly = value.ReadOnly,
                        Enabled = value.Enabled,
                        ParentCharacteristicValueGuid = value.ParentCharacteristicValue != default(String) ? new System.Guid(value.ParentCharacteristicValue) : default(System.Guid?),
                    };
        }
        catch (System.Exception e)
        {
            // The message names the service type. That sets a failed incoming translation apart
            // from an outgoing one, whose message names NhJobConfig.
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.JobConfigType)), e);
        }
    }
}
