/*
 * Copies an output configuration field by field between the business entity and the service XML
 * type. The nested details object is handed to the translation service for the
 * NhOutputConfigDetails/OutputConfigDetailsXmlType pair, which NhOutputConfigDetailsTranslator
 * maps. Identifiers that are Guids on the business side travel as strings, and nullable dates
 * travel as a date plus a Specified flag. Any exception during either mapping, such as a malformed
 * Guid string, is rethrown as a CommunicationTranslatorException that names the source type and
 * keeps the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using Newtonsoft.Json;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
                                    try
            {
                // A null date becomes DateTime.MinValue with its Specified flag false; for
                // example, a null ChangeDate gives ChangeDate = MinValue and ChangeDateSpecified =
                // false. Optional Guids that are null become null strings, and BaseUuid and
                // CurrentUuid always become their string form.
                return new OutputConfigType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null
                        ? null
                        : value.ChangeUser.ToString(),
                    Channel = value.ChannelGuid == null
                        ? null
                        : value.ChannelGuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null
                        ? null
                        : value.CharacteristicValueConfigGuid.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null
                        ? null
                        : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputConfig)), ex);
            }
        }
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
                                    try
            {
                // A date is taken only when its Specified flag is true, so a MinValue written
                // outbound with the flag false comes back as null. Optional Guid strings that are
                // null give null Guids. BaseUuid and CurrentUuid are parsed unconditionally, so a
                // null or malformed string throws here and is wrapped below. Only Name passes
                // through OnTheFlyTranslator.CheckAndTranslate; the outbound side copies it as it
                // is.
                return new NhOutputConfig()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified
                        ? (DateTime?) value.ChangeDate
                        : null,
                    ChangeUser = value.ChangeUser == null
                        ? (Guid?) null
                        : new Guid(value.ChangeUser),
                    ChannelGuid = value.Channel == null
                        ? (Guid?) null
                        : new Guid(value.Channel),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null
                        ? (Guid?) null
                        : new Guid(value.CharacteristicValueConfig),
                    CreateDate = value.CreateDateSpecified
                        ? (DateTime?) value.CreateDate
                        : null,
                    CreateUser = value.CreateUser == null
                        ? (Guid?) null
                        : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    OutputConfigDetailsObject = service.Translate<NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputConfigType)), ex);
            }
        }
    }
}
