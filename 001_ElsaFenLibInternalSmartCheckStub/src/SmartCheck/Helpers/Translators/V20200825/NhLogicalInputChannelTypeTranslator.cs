/*
 * Converts logical input channel type records between NhLogicalInputChannelType and
 * LogicalInputChannelTypeType in both directions. It follows the same conventions as the channel
 * translator: nullable dates travel as a value plus a Specified flag, and Guids travel as strings.
 * Name and ReadOnly are copied unchanged, and the service argument is not used.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            try
            {
                // A null ChangeDate or CreateDate becomes default(DateTime) with its Specified
                // flag false, and a null ChangeUser or CreateUser becomes a null string. BaseUuid
                // and CurrentUuid are formatted in every case.
                return new LogicalInputChannelTypeType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default(global::System.DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = ((value.ChangeUser == null) ? null : value.ChangeUser.ToString()),
                    CreateDate = value.CreateDate ?? default(global::System.DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = ((value.CreateUser == null) ? null : value.CreateUser.ToString()),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannelType)}", exception);
            }
        }

        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service, LogicalInputChannelTypeType value)
        {
            try
            {
                // Unlike the channel translator, this one copies Name directly, without
                // OnTheFlyTranslator. BaseUuid and CurrentUuid are parsed without a null check. A
                // missing value therefore throws, and like a malformed optional identifier it is
                // wrapped in a CommunicationTranslatorException.
                return new NhLogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = (value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null),
                    ChangeUser = ((value.ChangeUser == null) ? ((Guid?)null) : new Guid(value.ChangeUser)),
                    CreateDate = (value.CreateDateSpecified ? (DateTime?)value.CreateDate : null),
                    CreateUser = ((value.CreateUser == null) ? ((Guid?)null) : new Guid(value.CreateUser)),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                // Any of the parse failures above, as well as a null value, reach the caller only
                // as the inner exception of this CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelTypeType)}", exception);
            }
        }
    }
}
