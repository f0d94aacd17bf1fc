/*
 * Maps a logical input channel type between the business entity and the service type. Guid
 * identifiers and user references become strings, nullable dates become a date plus a Specified
 * flag, and Active, Name and ReadOnly are assigned directly. The inbound method reverses each
 * conversion.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            try
            {
                // BaseUuid and CurrentUuid are written as text without a null check. ChangeUser
                // and CreateUser use ?., so a missing user becomes a null string.
                return new LogicalInputChannelTypeType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannelType)}", ex);
            }
        }

        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value)
        {
            try
            {
                // Unlike the logical input channel translator, this method takes Name as it is,
                // with no call to OnTheFlyTranslator. BaseUuid and CurrentUuid are parsed
                // unconditionally, so a null or malformed value throws and is wrapped below. A
                // date whose flag is false is discarded.
                return new NhLogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null? (Guid?)new Guid(value.ChangeUser) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception ex)
            {
                // The wrapper message names the service type, which tells inbound failures apart
                // from outbound ones, whose message names the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelTypeType)}", ex);
            }
        }
    }
}
