/*
 * Converts a single user both ways between the business entity NhUser and the service-contract
 * UserType. It follows the same pattern as the group translator: nullable dates pair with
 * Specified flags, and user and group ids travel as Guid strings. The name and password are copied
 * under different member names, UserName to UserId and UserPassword to Password. Every error in
 * either direction is rethrown as a CommunicationTranslatorException with the original as its
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhUserTranslator : EntityMapperTranslator<NhUser, UserType>
    {
        protected override UserType BusinessToService(IEntityTranslatorService service, NhUser value)
        {
            try
            {
                // The group id is sent in its string form, which is the same text that
                // ServiceToBusiness parses back with new Guid.
                return new UserType
                {
                    ChangeDate = value.ChangeDate != null ? value.ChangeDate.Value : default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate != null ? value.CreateDate.Value : default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
                    CreateUser = value.CreateUser?.ToString(),
                    Password = value.UserPassword,
                    UserGroup = value.UserGroup.ToString(),
                    UserId = value.UserName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUser)), e);
            }
        }

        protected override NhUser ServiceToBusiness(IEntityTranslatorService service, UserType value)
        {
            try
            {
                var result = new NhUser()
                {
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?) null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser): (Guid?) null,
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?) null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser): (Guid?) null
                };
                ((NhCurrentUuidEntity)result).CurrentUuid = new Guid(value.CurrentUuid);
                // UserGroup is required in this direction: a null or malformed string makes the
                // Guid constructor throw, and the catch turns that into a translation failure for
                // the whole user.
                result.UserGroup = new Guid(value.UserGroup);
                // Every user built from the service contract is marked as a device user. UserType
                // carries no such field, so the flag is set whatever the incoming data says and is
                // not sent in the other direction.
                result.IsDeviceUser = true;
                result.UserName = value.UserId;
                // The password string is copied exactly as it arrives, with no transformation in
                // either direction.
                result.UserPassword = value.Password;
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UserType)), e);
            }
        }
    }
}
