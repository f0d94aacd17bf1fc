/*
 * Maps an output configuration between the business entity and the service contract type. On the
 * service side Guids travel as strings and nullable dates become a value plus a Specified flag.
 * The nested details object is converted through the shared IEntityTranslatorService. Any failure
 * in either direction is wrapped in CommunicationTranslatorException, with the cause kept as inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            try
            {
                // The nullable Guids become null strings through ?., while BaseUuid and
                // CurrentUuid are always formatted. A missing date is sent as DateTime.MinValue
                // with its Specified flag false: ChangeDate null gives ChangeDate =
                // DateTime.MinValue and ChangeDateSpecified = false. ServiceToBusiness reads only
                // that flag, so the date comes back as null; CreateDate is paired the same way.
                // OutputConfigDetailsObject is passed to service.Translate without a null check.
                return new OutputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    Channel = value.ChannelGuid?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputConfig)}", e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are parsed unconditionally, so a null or malformed
        /// string fails the whole translation, while Channel, ChangeUser, CreateUser and
        /// CharacteristicValueConfig may be null.
        /// </summary>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
            try
            {
                // Unlike the outbound direction, Name goes through
                // OnTheFlyTranslator.CheckAndTranslate instead of being copied. Each date is taken
                // only when its Specified flag is set, whatever the date field holds.
                return new NhOutputConfig
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    ChannelGuid = value.Channel != null ? (Guid?)new Guid(value.Channel) : null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? (Guid?)new Guid(value.CharacteristicValueConfig) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception e)
            {
                // Here the message names the service type, while the outbound direction names the
                // business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputConfigType)}", e);
            }
        }
    }
}
