/*
 * Converts a logical input channel type between business and service form in both directions.
 * Name, Active and ReadOnly are copied as is. The remaining fields are identifiers and audit data:
 * Guids become strings and back, and nullable dates are carried as a value plus a Specified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLogicalInputChannelTypeTranslator : EntityMapperTranslator<NhLogicalInputChannelType, LogicalInputChannelTypeType>
    {
        protected override LogicalInputChannelTypeType BusinessToService(IEntityTranslatorService service, NhLogicalInputChannelType value)
        {
            #region Translate logic

            try
            {
                // On the way out, a null ChangeUser or CreateUser becomes a null string, and a
                // null date becomes DateTime.MinValue with its flag false. BaseUuid and
                // CurrentUuid are converted with ToString.
                return new LogicalInputChannelTypeType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLogicalInputChannelType)}",
                    exception);
            }

            #endregion
        }

        protected override NhLogicalInputChannelType ServiceToBusiness(IEntityTranslatorService service,
            LogicalInputChannelTypeType value)
        {
            #region Translate logic

            try
            {
                // On the way in, a date whose Specified flag is false becomes null regardless of
                // its value, and a null user string becomes a null Guid. BaseUuid and CurrentUuid
                // have no null check, so a null or malformed string makes new Guid throw, and the
                // catch below wraps it.
                return new NhLogicalInputChannelType
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    Name = value.Name,
                    ReadOnly = value.ReadOnly
                };
            }
            catch (Exception exception)
            {
                // The wrapped exception names the service type being translated and keeps the
                // original failure as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LogicalInputChannelTypeType)}",
                    exception);
            }

            #endregion
        }
    }
}
