/*
 * Converts input configuration records between the business entity and the SmartCheck service
 * type. The business side holds GUIDs, nullable dates and an int sample rate; the service side
 * carries the same data as strings, Specified-flagged dates and an unsigned rate. Outgoing, a
 * nullable GUID becomes a null string and a nullable date becomes a default value with a false
 * Specified flag; the incoming method reverses each step. The nested details go through the shared
 * translation service in both directions, and any failure is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;
using System;

public class NhInputConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhInputConfig, SmartCheckStub.SmartCheckV20250623.InputConfigType>
{
    protected override SmartCheckV20250623.InputConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhInputConfig value)
    {
        try {
            // A null ChangeDate goes out as DateTime.MinValue with ChangeDateSpecified false, and
            // ServiceToBusiness turns that pair back into null, so the absence survives a round
            // trip; CreateDate works the same way. The details are translated only when the
            // InputConfigDetails string is non-null. SampleRate is cast to uint, so a rate such as
            // 25600 passes unchanged, and the two casts round-trip any rate from 0 to
            // int.MaxValue.
            return new SmartCheckV20250623.InputConfigType {
                        Active = value.Active,
                        BaseUuid = value.BaseUuid.ToString(),
                        ChangeDate = value.ChangeDate ?? default,
                        ChangeDateSpecified = value.ChangeDate.HasValue,
                        ChangeUser = value.ChangeUser?.ToString(),
                        Channel = value.ChannelGuid?.ToString(),
                        CreateDate = value.CreateDate ?? default,
                        CreateDateSpecified = value.CreateDate.HasValue,
                        CreateUser = value.CreateUser?.ToString(),
                        CurrentUuid = value.CurrentUuid.ToString(),
                        InputConfigDetails = 
                    (value.InputConfigDetails != default(String) ?  service.Translate<SmartCheckStub.SmartCheckV20250623.InputConfigDetailsXmlType>(value.InputConfigDetailsObject) : default),
                        IsConstantInput = value.IsConstantInput,
                        ReadOnly = value.ReadOnly,
                        SampleRate = ((uint)(value.SampleRate)),
                        Sensor = value.SensorGuid?.ToString(),
                        SignalUnit = value.UnitGuid?.ToString(),
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhInputConfig)), e);
        }
    }

    protected override NhBusinessEntities.BusinessEntities.NhInputConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.InputConfigType value)
    {
        try {
            // BaseUuid and CurrentUuid are parsed with no null check, so a null or malformed
            // string throws, and the catch below wraps it. Each optional GUID string is parsed
            // only when it is non-null and gives a null GUID otherwise, but a non-null malformed
            // string still throws. The uint SampleRate is cast back to int.
            return new NhBusinessEntities.BusinessEntities.NhInputConfig {
                        Active = value.Active,
                        BaseUuid = new System.Guid(value.BaseUuid),
                        ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(System.DateTime?),
                        ChangeUser = value.ChangeUser != default(String) ? new System.Guid(value.ChangeUser) : default(System.Guid?),
                        ChannelGuid = value.Channel != default(String) ? new System.Guid(value.Channel) : default(System.Guid?),
                        CreateDate = value.CreateDateSpecified ? value.CreateDate : default(System.DateTime?),
                        CreateUser = value.CreateUser != default(String) ? new System.Guid(value.CreateUser) : default(System.Guid?),
                        CurrentUuid = new System.Guid(value.CurrentUuid),
                        InputConfigDetailsObject = 
                    (value.InputConfigDetails != default(SmartCheckStub.SmartCheckV20250623.InputConfigDetailsXmlType) ? service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputConfigDetails>(value.InputConfigDetails) : default),
                        IsConstantInput = value.IsConstantInput,
                        ReadOnly = value.ReadOnly,
                        SampleRate = ((int)(value.SampleRate)),
                        SensorGuid = value.Sensor != default(String) ? new System.Guid(value.Sensor) : default(System.Guid?),
                        UnitGuid = value.SignalUnit != default(String) ? new System.Guid(value.SignalUnit) : default(System.Guid?),
                    };
        }
        catch (System.Exception e)
        {
            throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.InputConfigType)), e);
        }
    }
}
