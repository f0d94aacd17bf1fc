/*
 * Converts a full input configuration record between the business entity and the service schema
 * type. Identifiers are Guids on the business side and strings on the wire. Optional dates travel
 * as a value plus a Specified flag. The nested details object is handed to the translation
 * service. Any failure, such as an unparsable identifier string, is rethrown as a
 * CommunicationTranslatorException with the cause kept.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// translates input config.
    /// </summary>
    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                return new InputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    Channel = value.ChannelGuid?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (uint)value.SampleRate,
                    Sensor = value.SensorGuid?.ToString(),
                    SignalUnit = value.UnitGuid?.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfig)}", ex);
            }
        }

        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value)
        {
            try
            {
                return new NhInputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    ChannelGuid = value.Channel == null ? (Guid?)null : new Guid(value.Channel),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    InputConfigDetailsObject = value.InputConfigDetails == null ? null : service.Translate<NhInputConfigDetails>(value.InputConfigDetails),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = value.Sensor == null ? (Guid?)null : new Guid(value.Sensor),
                    UnitGuid = value.SignalUnit == null ? (Guid?)null : new Guid(value.SignalUnit),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigType)}", ex);
            }
        }
    }
}
