/*
 * Maps an output configuration between the business entity and the service type. Outbound, Guids
 * become strings, nullable dates become a value plus a Specified flag, and the details object is
 * handed to the translation service. Inbound reverses each step: strings are parsed back into
 * Guids, and a date is restored as null when its flag is unset. Failures in either direction are
 * rethrown as CommunicationTranslatorException with the cause kept inside.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            try
            {
                // The optional Guid fields use ?. so that a null business value becomes a null
                // string. A Guid's ToString gives the hyphenated 36-character form, which the Guid
                // constructor on the inbound side parses back.
                return new OutputConfigType
                {
                    Active = value.Active,
#pragma warning disable SA1129 // Do not use default value type constructor
                    BaseUuid = value.BaseUuid.ToString(),
#pragma warning restore SA1129 // Do not use default value type constructor
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    Channel = value.ChannelGuid?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
#pragma warning disable SA1129 // Do not use default value type constructor
                    CurrentUuid = value.CurrentUuid.ToString(),
#pragma warning restore SA1129 // Do not use default value type constructor
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputConfig)}", e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid are required here: a null or malformed string makes
        /// the Guid constructor throw, and the conversion fails with a
        /// CommunicationTranslatorException.
        /// </summary>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
            try
            {
                // The optional channel, user and characteristic fields stay null when the incoming string
                // is null, but a non-null malformed string still throws.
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
                    Name = Tools.EntityTranslator.Helpers.OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    OutputConfigDetailsObject = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputConfigType)}", e);
            }
        }
    }
}
