/*
 * Maps an output configuration between the business entity and the V20210128 service type. On the
 * service side, Guids travel as strings and optional dates as a value paired with a Specified
 * flag, so each direction converts between both forms. The nested details object is delegated to
 * the translator service. Any failure during conversion is rethrown as a
 * CommunicationTranslatorException, with the original exception kept as the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
    public class NhOutputConfigTranslator : EntityMapperTranslator<NhOutputConfig, OutputConfigType>
    {
        protected override OutputConfigType BusinessToService(IEntityTranslatorService service, NhOutputConfig value)
        {
            try
            {
                // A null business date is sent as default(DateTime) with its Specified flag false,
                // so the receiver must read the flag, not the date, to tell that the value is
                // absent. A null ChangeUser, ChannelGuid, CharacteristicValueConfigGuid or
                // CreateUser becomes a null string through ?. rather than text.
                return new OutputConfigType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(System.DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    Channel = value.ChannelGuid?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate = value.CreateDate ?? default(System.DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    OutputConfigDetails = service.Translate<OutputConfigDetailsXmlType>(value.OutputConfigDetailsObject),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhOutputConfig)), e);
            }
        }
        /// <summary>
        /// BaseUuid and CurrentUuid must hold parseable Guid strings; null or malformed
        /// text throws and is wrapped below. Optional channel, user and characteristic fields become null
        /// when absent.
        /// </summary>
        protected override NhOutputConfig ServiceToBusiness(IEntityTranslatorService service, OutputConfigType value)
        {
            try
            {
                // ChangeDate and CreateDate are restored only when their Specified flag is true,
                // so a false flag yields null even if a date value is present. For the optional
                // user and reference ids, null text maps to null, but any non-null text must parse
                // as a Guid, otherwise the constructor throws and the catch wraps it. Name goes
                // through OnTheFlyTranslator.CheckAndTranslate only in this direction, because
                // BusinessToService copies Name unchanged.
                return new NhOutputConfig
                {
                    Active = value.Active,
                    BaseUuid = new System.Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? new System.DateTime?(value.ChangeDate) : default(System.DateTime?),
                    ChangeUser = value.ChangeUser != null ? new System.Guid?(new System.Guid(value.ChangeUser)) : default(System.Guid?),
                    ChannelGuid = value.Channel != null ? new System.Guid?(new System.Guid(value.Channel)) : default(System.Guid?),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new System.Guid?(new System.Guid(value.CharacteristicValueConfig)) : default(System.Guid?),
                    CreateDate = value.CreateDateSpecified ? new System.DateTime?(value.CreateDate) : default(System.DateTime?),
                    CreateUser = value.CreateUser != null ? new System.Guid?(new System.Guid(value.CreateUser)) : default(System.Guid?),
                    CurrentUuid = new System.Guid(value.CurrentUuid),
                    Name = Tools.EntityTranslator.Helpers.OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    OutputConfigDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputConfigDetails>(value.OutputConfigDetails),
                    ReadOnly = value.ReadOnly
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OutputConfigType)), e);
            }
        }
    }
}
