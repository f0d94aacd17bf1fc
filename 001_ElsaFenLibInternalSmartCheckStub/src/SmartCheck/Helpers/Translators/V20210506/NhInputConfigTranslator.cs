/*
 * Converts an input configuration record between its business entity and its service schema type
 * in both directions. Guids travel as strings in the schema and as Guid or nullable Guid in the
 * entity. Nullable dates travel as a value plus a Specified flag, and the sample rate switches
 * between int and uint. The nested details object is handed to the translator service only when
 * present. Any failure, such as a malformed Guid string, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                InputConfigType schema = new InputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    Channel = value.ChannelGuid?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = (value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject)),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (uint)value.SampleRate,
                    Sensor = value.SensorGuid?.ToString(),
                    SignalUnit = value.UnitGuid?.ToString()
                };
                return schema;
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
                NhInputConfig businessEntity = new NhInputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (System.DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new System.Guid(value.ChangeUser) : (System.Guid?)null,
                    ChannelGuid = value.Channel != null ? new System.Guid(value.Channel) : (System.Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (System.DateTime?)null,
                    CreateUser = value.CreateUser != null ? new System.Guid(value.CreateUser) : (System.Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    InputConfigDetailsObject = (value.InputConfigDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputConfigDetails>(value.InputConfigDetails)),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (int)value.SampleRate,
                    SensorGuid = value.Sensor != null ? new System.Guid(value.Sensor) : (System.Guid?)null,
                    UnitGuid = value.SignalUnit != null ? new System.Guid(value.SignalUnit) : (System.Guid?)null
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigType)}", ex);
            }
        }
    }
}
