/*
 * Converts user records between NhUser and UserType, carrying the audit fields, the group id, the
 * login name and the password. Two fields are renamed on the way: UserName becomes UserId and
 * UserPassword becomes Password. Audit fields use the same Specified-flag and nullable-string
 * scheme as the group translator. Any error is wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
    {
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
        {
            try
            {
                // UserGroup is converted with plain ToString, without ?. as used for the audit
                // user ids, so the group id is always sent as a string.
                return new UserType
                {
                    ChangeDate = value.ChangeDate ?? DateTime.MinValue,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? DateTime.MinValue,
                    CreateDateSpecified = value.CreateDate != null,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (NhUser)}", ex);
            }
        }

        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
        {
            try
            {
                // Every user built from the service side gets IsDeviceUser = true; the flag is set
                // here rather than read from the input. UserGroup and CurrentUuid have no null
                // checks, so both must parse as Guids or the conversion throws.
                return new NhUser
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    IsDeviceUser = true,
                    UserGroup = new Guid(value.UserGroup),
                    UserName = value.UserId,
                    UserPassword = value.Password
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof (UserType)}", ex);
            }
        }
    }
}
