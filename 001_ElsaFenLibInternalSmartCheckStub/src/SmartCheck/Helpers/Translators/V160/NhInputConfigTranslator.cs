/*
 * Maps an input configuration between the business entity and the V160 service type, field by
 * field in both directions. Guids travel as strings on the service side. Optional Guids become
 * null strings when absent and are parsed back with new Guid, while BaseUuid and CurrentUuid are
 * always converted. Optional dates use the XML serializer's value-plus-Specified pair. The nested
 * details object is handed to the shared translator service, so its conversion depends on
 * whichever translator the service resolves for that type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhInputConfigTranslator : EntityMapperTranslator<NhInputConfig, InputConfigType>
    {
        protected override InputConfigType BusinessToService(IEntityTranslatorService service, NhInputConfig value)
        {
            try
            {
                // An absent date is sent as default(DateTime) with its Specified flag false, so
                // the reader can tell it apart from a real date. SampleRate crosses from int to
                // uint by a plain cast, with no range check here.
                return new InputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    Channel = value.ChannelGuid == null ? null : value.ChannelGuid.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    InputConfigDetails = value.InputConfigDetails == null ? null : service.Translate<InputConfigDetailsXmlType>(value.InputConfigDetailsObject),
                    IsConstantInput = value.IsConstantInput,
                    ReadOnly = value.ReadOnly,
                    SampleRate = (uint)value.SampleRate,
                    Sensor = value.SensorGuid == null ? null : value.SensorGuid.ToString(),
                    SignalUnit = value.UnitGuid == null ? null : value.UnitGuid.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputConfig)), ex);
            }
        }

        protected override NhInputConfig ServiceToBusiness(IEntityTranslatorService service, InputConfigType value)
        {
            try
            {
                // A Specified flag of false yields a null date, whatever the date field holds. A
                // malformed Guid string makes new Guid throw. A null BaseUuid or CurrentUuid also
                // throws, because only the optional Guids are null-checked. Both cases end in the
                // catch below.
                return new NhInputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    ChannelGuid = value.Channel == null ? (Guid?)null : new Guid(value.Channel),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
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
                // Guid parse errors from any field land here, so the wrapper names the service
                // type rather than the field that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputConfigType)), ex);
            }
        }
    }
}
